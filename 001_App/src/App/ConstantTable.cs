/*
 * Loads a byte table once from an embedded assembly resource and serves values read from it at
 * byte offsets given by callers. The static constructor fills the shared data array before any
 * accessor runs; the accessors decode numbers with BitConverter, and CopyBlock copies a
 * length-prefixed run of bytes out of the table.
 */
using System;
using System.IO;
using System.Reflection;
using System.Resources;
namespace App
{
	internal sealed class ConstantTable
	{
		internal static readonly byte[] data;
		internal readonly int value;
		static ConstantTable()
		{
			if (ConstantTable.data == null)
			{
				// The resource name is kept base64-encoded and is turned into a UTF-8 string
				// before the manifest lookup.
				string text = "U2ltcGxlU2hlZXRzJQ==";
				byte[] array = Convert.FromBase64String(text);
				text = System.Text.Encoding.UTF8.GetString(array, 0, array.Length);
				Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(text);
				ConstantTable.data = AssemblyKeyResolver.ReadWithFallback(97L, manifestResourceStream);
			}
		}
		/// <summary>
		/// e is a byte offset into data, not an element index, and BitConverter reads the bytes in
		/// the machine's byte order.
		/// </summary>
		internal static int GetConstant(int e)
		{
			return BitConverter.ToInt32(ConstantTable.data, e);
		}
		internal static long GetInt64(int e)
		{
			return BitConverter.ToInt64(ConstantTable.data, e);
		}
		internal static float GetSingle(int e)
		{
			return BitConverter.ToSingle(ConstantTable.data, e);
		}
		internal static float GetFloat(int e)
		{
			return GetSingle(e);
		}
		internal static float GetFloatConstant(int e)
		{
			return GetSingle(e);
		}
		internal static float GetRealConstant(int e)
		{
			return GetSingle(e);
		}
		internal static float GetFactor(int e)
		{
			return GetSingle(e);
		}
		internal static float GetConstantValue(int e)
		{
			return GetSingle(e);
		}
		internal static long GetObject(int e)
		{
			return GetInt64(e);
		}
		internal static double GetDouble(int e)
		{
			return BitConverter.ToDouble(ConstantTable.data, e);
		}
		/// <summary>
		/// The length prefix at k takes one byte when its top bit is clear (0 to 127), two bytes
		/// keeping the low 14 bits when it starts with bits 10, and four bytes keeping the low 30
		/// bits otherwise. For example, 0x81 0x02 gives (1 &lt;&lt; 8) | 2 = 258 bytes, copied from
		/// k + 2 to the start of e.
		/// </summary>
		internal static void CopyBlock(Array e, int k)
		{
			int num = 0;
			if ((ConstantTable.data[k] & 128) == 0)
			{
				num = (int)ConstantTable.data[k];
				k++;
			}
			else if ((ConstantTable.data[k] & 64) == 0)
			{
				num = (ConstantTable.data[k] & 127) << 8;
				num |= (int)ConstantTable.data[k + 1];
				k += 2;
			}
			else
			{
				num = (ConstantTable.data[k] & 63) << 24;
				num |= (int)(ConstantTable.data[k + 1] << 16);
				num |= (int)(ConstantTable.data[k + 2] << 8);
				num |= (int)ConstantTable.data[k + 3];
				k += 4;
			}
			// A zero length copies nothing.
			if (num < 1)
			{
				return;
			}
			Buffer.BlockCopy(ConstantTable.data, k, e, 0, num);
		}
	}
}
