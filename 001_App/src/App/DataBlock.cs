/*
 * Holds a key record made of a key, an iv and six further byte entries, and converts it to and
 * from byte arrays in two layouts. Serialize writes a header byte, the Kind of the third entry and
 * then all eight entries as blocks through KeyBlock.WriteBlock, and Parse reads them back with
 * KeyBlock.ReadBlock in the same order; SerializeHeader writes only the header, key and iv.
 * ParseAt reads a different, fixed layout at a given offset: it checks a signature, reads a bit
 * length, derives each field's size from it and copies the raw fields. Each field that ParseAt
 * copies passes through InstanceHolder6.Apply before it is stored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.IO;

namespace App
{
    /// <summary>
    /// Key and Iv come from KeyBlock; the six extra entries are set once at construction and
    /// exposed only through read-only properties.
    /// </summary>
    internal sealed class DataBlock : KeyBlock
    {
        private readonly KeyEntry first;

        internal KeyEntry First
        {
            get
            {
                return first;
            }
        }

        private readonly KeyEntry second;

        internal KeyEntry Second
        {
            get
            {
                return second;
            }
        }

        private readonly KeyEntry third;

        internal KeyEntry Third
        {
            get
            {
                return third;
            }
        }

        private readonly KeyEntry fourth;

        internal KeyEntry Fourth
        {
            get
            {
                return fourth;
            }
        }

        private readonly KeyEntry fifth;

        internal KeyEntry Fifth
        {
            get
            {
                return fifth;
            }
        }

        private readonly KeyEntry sixth;

        internal KeyEntry Sixth
        {
            get
            {
                return sixth;
            }
        }

        /// <summary>
        /// The flag passed to KeyBlock comes from the constant table, so every DataBlock gets the
        /// same value whatever its arguments. No argument is checked, so a null entry is stored as
        /// is and Serialize then fails on its GetBytes call.
        /// </summary>
        internal DataBlock(KeyEntry key, KeyEntry iv, KeyEntry first, KeyEntry second, KeyEntry third, KeyEntry fourth, KeyEntry fifth, KeyEntry sixth)
            : base(ConstantTable.GetConstant(39168) != 0, key, iv)
        {
            this.first = first;
            this.second = second;
            this.third = third;
            this.fourth = fourth;
            this.fifth = fifth;
            this.sixth = sixth;
        }

        internal byte[] Serialize()
        {
            byte[] keyBytes = Key.GetBytes();
            byte[] ivBytes = Iv.GetBytes();
            byte[] firstBytes = first.GetBytes();
            byte[] secondBytes = second.GetBytes();
            byte[] thirdBytes = third.GetBytes();
            byte[] fourthBytes = fourth.GetBytes();
            byte[] fifthBytes = fifth.GetBytes();
            byte[] sixthBytes = sixth.GetBytes();
            // The buffer is a constant-sized header plus the raw lengths of all eight entries;
            // adding or dropping an entry below means changing this sum as well.
            byte[] result = ByteArrays.Create(ConstantTable.GetConstant(38792) + (int)ByteArrayLengths.GetLength(keyBytes) + (int)ByteArrayLengths.GetLength(ivBytes) + (int)ByteArrayLengths.GetLength(firstBytes) + (int)ByteArrayLengths.GetLength(secondBytes) + (int)ByteArrayLengths.GetLength(thirdBytes) + (int)ByteArrayLengths.GetLength(fourthBytes) + (int)ByteArrayLengths.GetLength(fifthBytes) + (int)ByteArrayLengths.GetLength(sixthBytes));
            result[ConstantTable.GetConstant(38796)] = (byte)ConstantTable.GetConstant(38800);
            // Only the third entry's Kind is written into the header, as a short. Parse does not
            // read this value back.
            byte[] kindBytes = ReportBuilder.GetBytes((short)third.Kind);
            BufferWriter.CopyTo(kindBytes, result, ConstantTable.GetConstant(38804));
            // Each WriteBlock call returns the offset just past what it wrote, and the next call
            // continues from there. The order key, iv, first to sixth is the order Parse reads in,
            // so the two methods must change together.
            int offset = ConstantTable.GetConstant(38808);
            offset = KeyBlock.WriteBlock(keyBytes, result, offset);
            offset = KeyBlock.WriteBlock(ivBytes, result, offset);
            offset = KeyBlock.WriteBlock(firstBytes, result, offset);
            offset = KeyBlock.WriteBlock(secondBytes, result, offset);
            offset = KeyBlock.WriteBlock(thirdBytes, result, offset);
            offset = KeyBlock.WriteBlock(fourthBytes, result, offset);
            offset = KeyBlock.WriteBlock(fifthBytes, result, offset);
            offset = KeyBlock.WriteBlock(sixthBytes, result, offset);
            return result;
        }

        internal byte[] SerializeHeader()
        {
            byte[] keyBytes = Key.GetBytes();
            byte[] ivBytes = Iv.GetBytes();
            byte[] result = ByteArrays.Create((int)ByteArrayLengths.GetLength(keyBytes) + (int)ByteArrayLengths.GetLength(ivBytes) + ConstantTable.GetConstant(38864));
            result[ConstantTable.GetConstant(38868)] = (byte)ConstantTable.GetConstant(38872);
            // Same header fields as Serialize, but only the key and iv blocks follow, and the
            // buffer is sized for just those two.
            byte[] kindBytes = ReportBuilder.GetBytes((short)third.Kind);
            BufferWriter.CopyTo(kindBytes, result, ConstantTable.GetConstant(38876));
            int offset = ConstantTable.GetConstant(38880);
            offset = KeyBlock.WriteBlock(keyBytes, result, offset);
            offset = KeyBlock.WriteBlock(ivBytes, result, offset);
            return result;
        }

        /// <summary>
        /// Reads eight consecutive blocks from a fixed start offset. ReadBlock advances offset by
        /// ref, so the order of these calls must match Serialize, and the bytes before the start
        /// offset are not examined.
        /// </summary>
        internal static DataBlock Parse(byte[] data)
        {
            int offset = ConstantTable.GetConstant(38884);
            byte[] keyBytes = KeyBlock.ReadBlock(data, ref offset);
            byte[] ivBytes = KeyBlock.ReadBlock(data, ref offset);
            byte[] firstBytes = KeyBlock.ReadBlock(data, ref offset);
            byte[] secondBytes = KeyBlock.ReadBlock(data, ref offset);
            byte[] thirdBytes = KeyBlock.ReadBlock(data, ref offset);
            byte[] fourthBytes = KeyBlock.ReadBlock(data, ref offset);
            byte[] fifthBytes = KeyBlock.ReadBlock(data, ref offset);
            byte[] sixthBytes = KeyBlock.ReadBlock(data, ref offset);
            // Each KeyEntry is built from a table constant and its block bytes, not from the Kind
            // value stored in the header.
            return new DataBlock(new KeyEntry(ConstantTable.GetConstant(38888), keyBytes), new KeyEntry(ConstantTable.GetConstant(38892), ivBytes), new KeyEntry(ConstantTable.GetConstant(38896), firstBytes), new KeyEntry(ConstantTable.GetConstant(38900), secondBytes), new KeyEntry(ConstantTable.GetConstant(38904), thirdBytes), new KeyEntry(ConstantTable.GetConstant(38908), fourthBytes), new KeyEntry(ConstantTable.GetConstant(38912), fifthBytes), new KeyEntry(ConstantTable.GetConstant(38916), sixthBytes));
        }

        /// <summary>
        /// Builds an int from the byte at offset, taken unshifted, and three bytes at constant
        /// distances from it, each shifted by a constant amount and ORed in.
        /// </summary>
        private static int ReadInt32(byte[] data, int offset)
        {
            return data[offset + ConstantTable.GetConstant(38920)] << ConstantTable.GetConstant(38924) | data[offset + ConstantTable.GetConstant(38928)] << ConstantTable.GetConstant(38932) | data[offset + ConstantTable.GetConstant(38936)] << ConstantTable.GetConstant(38940) | data[offset];
        }

        /// <summary>
        /// Same assembly as ReadInt32 but in uint arithmetic, so a result with its top bit set
        /// comes out as a large positive value rather than a negative one.
        /// </summary>
        private static uint ReadUInt32(byte[] data, int offset)
        {
            return (uint)data[offset + ConstantTable.GetConstant(38944)] << ConstantTable.GetConstant(38948) | (uint)data[offset + ConstantTable.GetConstant(38952)] << ConstantTable.GetConstant(38956) | (uint)data[offset + ConstantTable.GetConstant(38960)] << ConstantTable.GetConstant(38964) | data[offset];
        }

        /// <summary>
        /// Scans from a constant start index by a constant step and returns a new array holding
        /// everything from the first nonzero byte onward.
        /// </summary>
        private static byte[] TrimLeadingZeros(byte[] data)
        {
            int index = ConstantTable.GetConstant(38968);
            while (index < (int)ByteArrayLengths.GetLength(data))
            {
                if (data[index] != 0)
                {
                    byte[] trimmed = ByteArrays.Create((int)ByteArrayLengths.GetLength(data) - index);
                    ArrayCopier.Copy(data, index, trimmed, ConstantTable.GetConstant(38972), (int)ByteArrayLengths.GetLength(trimmed));
                    return trimmed;
                }
                index += ConstantTable.GetConstant(38976);
            }
            // When no nonzero byte is found, including for an empty array, the shared
            // IconDataHolder132.IconData array is returned instead of a new one, so writing into
            // the result would change that shared array.
            return IconDataHolder132.IconData;
        }

        /// <summary>
        /// Layout after the header: a fixed-size iv, then key (F bytes), second to sixth (H bytes
        /// each) and finally first (F bytes). Key starts right after the iv, second starts F bytes
        /// later, sixth at F+4H and first at F+5H, so a complete record spans 2F+5H bytes after the
        /// iv.
        /// </summary>
        internal static DataBlock ParseAt(byte[] data, int offset)
        {
            DataBlock result;
            // Null data and an offset at or past the end are rejected before the try block, so
            // these two errors reach the caller unwrapped.
            if (data == null)
            {
                throw SingletonHolder011.Create(ResourceStrings.DecodeChunk(81187));
            }
            if (offset >= (int)ByteArrayLengths.GetLength(data))
            {
                throw OrderEmitter.Create(ResourceStrings.DecodeChunk(81196));
            }
            try
            {
                // Signature check: two bytes must equal table constants, the next two must be
                // zero, and an unsigned value read further on must equal another constant. Any
                // mismatch rejects the data.
                if (data[offset] != ConstantTable.GetConstant(38980) || data[offset + ConstantTable.GetConstant(38984)] != ConstantTable.GetConstant(38988) || data[offset + ConstantTable.GetConstant(38992)] != 0 || data[offset + ConstantTable.GetConstant(38996)] != 0 || (int)ReadUInt32(data, offset + ConstantTable.GetConstant(39000)) != ConstantTable.GetConstant(39004))
                {
                    // This is thrown inside the try block, so the catch below also catches it and
                    // passes it to InnerErrorFactory.
                    throw FormatErrorFactory.Create(ResourceStrings.DecodeChunk(81233));
                }
                // Every field size except the iv's is derived from this one value. If a size does
                // not fit the data, the copy that throws is caught and wrapped below.
                int bitLength = ReadInt32(data, offset + ConstantTable.GetConstant(39008));
                // The iv has a fixed size and position that do not depend on bitLength.
                byte[] ivBytes = ByteArrays.Create(ConstantTable.GetConstant(39012));
                ArrayCopier.Copy(data, offset + ConstantTable.GetConstant(39016), ivBytes, ConstantTable.GetConstant(39020), ConstantTable.GetConstant(39024));
                // Apply receives each field array right after it is copied and before it goes into
                // a KeyEntry; the same call follows every copy below.
                InstanceHolder6.Apply(ivBytes);
                int position = offset + ConstantTable.GetConstant(39028);
                // fullLength is bitLength shifted right by a constant, and halfLength is
                // fullLength shifted the same way, so one header value sets all the variable field
                // sizes.
                int fullLength = bitLength >> ConstantTable.GetConstant(39032);
                byte[] keyBytes = ByteArrays.Create(fullLength);
                ArrayCopier.Copy(data, position, keyBytes, ConstantTable.GetConstant(39036), fullLength);
                InstanceHolder6.Apply(keyBytes);
                position += fullLength;
                int halfLength = fullLength >> ConstantTable.GetConstant(39040);
                byte[] secondBytes = ByteArrays.Create(halfLength);
                ArrayCopier.Copy(data, position, secondBytes, ConstantTable.GetConstant(39044), halfLength);
                InstanceHolder6.Apply(secondBytes);
                position += halfLength;
                byte[] thirdBytes = ByteArrays.Create(halfLength);
                ArrayCopier.Copy(data, position, thirdBytes, ConstantTable.GetConstant(39048), halfLength);
                InstanceHolder6.Apply(thirdBytes);
                position += halfLength;
                byte[] fourthBytes = ByteArrays.Create(halfLength);
                ArrayCopier.Copy(data, position, fourthBytes, ConstantTable.GetConstant(39052), halfLength);
                InstanceHolder6.Apply(fourthBytes);
                position += halfLength;
                byte[] fifthBytes = ByteArrays.Create(halfLength);
                ArrayCopier.Copy(data, position, fifthBytes, ConstantTable.GetConstant(39056), halfLength);
                InstanceHolder6.Apply(fifthBytes);
                position += halfLength;
                byte[] sixthBytes = ByteArrays.Create(halfLength);
                ArrayCopier.Copy(data, position, sixthBytes, ConstantTable.GetConstant(39060), halfLength);
                InstanceHolder6.Apply(sixthBytes);
                position += halfLength;
                byte[] firstBytes = ByteArrays.Create(fullLength);
                // First is the last field and is optional. If the data ends before position plus
                // fullLength, firstBytes keeps the length it was created with, never passes
                // through Apply, and no error is raised.
                if (position + fullLength <= (int)ByteArrayLengths.GetLength(data))
                {
                    ArrayCopier.Copy(data, position, firstBytes, ConstantTable.GetConstant(39064), fullLength);
                    InstanceHolder6.Apply(firstBytes);
                }
                // Arrays are passed in constructor order (key, iv, first to sixth), which differs
                // from their order in the data, where first comes last.
                result = new DataBlock(new KeyEntry(ConstantTable.GetConstant(39068), keyBytes), new KeyEntry(ConstantTable.GetConstant(39072), ivBytes), new KeyEntry(ConstantTable.GetConstant(39076), firstBytes), new KeyEntry(ConstantTable.GetConstant(39080), secondBytes), new KeyEntry(ConstantTable.GetConstant(39084), thirdBytes), new KeyEntry(ConstantTable.GetConstant(39088), fourthBytes), new KeyEntry(ConstantTable.GetConstant(39092), fifthBytes), new KeyEntry(ConstantTable.GetConstant(39096), sixthBytes));
            }
            catch (Exception ex)
            {
                // Any failure inside the try, including the signature error above, reaches the
                // caller as this one wrapped error carrying the original exception.
                throw InnerErrorFactory.Create(ResourceStrings.DecodeChunk(81272), ex);
            }
            return result;
        }
    }

}
