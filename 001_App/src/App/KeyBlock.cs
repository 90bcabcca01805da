using System;

namespace App
{
	/// <summary>
	/// Holds a key entry and an IV entry, and passes the flag to the base class.
	/// </summary>
	internal class KeyBlock : KeyBlockBase
	{
        internal readonly KeyEntry Key;

		internal readonly KeyEntry Iv;

		internal KeyBlock(bool e, KeyEntry k, KeyEntry l) : base(e)
		{
            Key = k;
            Iv = l;
        }

        /// <summary>
        /// Returns the stored key; any exception is logged with this instance and rethrown.
        /// </summary>
        internal KeyEntry CurrentKey
		{
			get
			{
                try { 
                    return Key;
                }
                catch (Exception ex) { ErrorReporter.LogWaitError(ex, this); throw; }
            }
        }

		internal KeyEntry CurrentIv
		{
			get
			{
                try { 
                    return Iv;
                }
                catch (Exception ex) { ErrorReporter.LogWaitError(ex, this); throw; }
            }
        }

        /// <summary>
        /// Writes e into k at offset l as a length-prefixed block and returns the offset just past
        /// the data, so calls can be chained.
        /// </summary>
        internal static int WriteBlock(byte[] e, byte[] k, int l)
		{
            byte[] array = null;
			try
			{
				array = ByteArrays.Create(ConstantTable.GetConstant(38760));
				// The prefix comes from e's length narrowed to short, so e's length must fit in 16
				// bits.
				array = ReportBuilder.Invoke((short)((int)ByteArrayLengths.GetLength(e)));
				BufferWriter.Copy(array, k, l);
				l += (int)ConstantTable.GetConstant(38764);
				BufferWriter.Copy(e, k, l);
				l += (int)ByteArrayLengths.GetLength(e);
				return l;
			}
			catch (Exception ex)
			{
				ErrorReporter.LogArgsError(ex, e, k, l, array);
				throw;
			}
		}

        /// <summary>
        /// Reads the length prefix at k, copies that many bytes into a new array, and leaves k just
        /// past them for the next read.
        /// </summary>
        internal static byte[] ReadBlock(byte[] e, ref int k)
		{
            int array = 0;
			byte[] result = null;
			try
			{
				array = (int)DefaultHolder017.Invoke(e, k);
				k += (int)ConstantTable.GetConstant(38768);
				result = ByteArrays.Create((int)array);
				InstanceHolder0352.Invoke(e, k, result, ConstantTable.GetConstant(38772), (int)array);
				k += (int)array;
				return result;
			}
			catch (Exception ex)
			{
				ErrorReporter.LogArgsError(ex, e, k, array, result);
				throw;
			}
		}

        internal static KeyBlock Parse(byte[] e)
		{
            int p = 0;
			byte[] num = null;
			byte[] k = null;
			try
			{
				p = ConstantTable.GetConstant(38776);
				// The key and the IV are two consecutive length-prefixed blocks, so they must be
				// read in this order.
				num = ReadBlock(e, ref p);
				k = ReadBlock(e, ref p);
				return new KeyBlock(ConstantTable.GetConstant(38780) != 0, new KeyEntry(ConstantTable.GetConstant(38784), num), new KeyEntry(ConstantTable.GetConstant(38788), k));
			}
			catch (Exception ex)
			{
				ErrorReporter.LogArgsError(ex, e, p, num, k);
				throw;
			}
		}
    }
}
