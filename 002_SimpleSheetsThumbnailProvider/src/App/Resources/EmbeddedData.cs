using System;
using System.Text;
using System.Security.Policy;
using System.Reflection;
using System.IO;
using System.Security.Cryptography;

namespace App.Resources
{
    /// <summary>
    /// Holds the decoded resource bytes; every reader below interprets them at a caller-supplied
    /// offset, so the offsets used elsewhere must match the layout of the embedded resource.
    /// </summary>
    sealed class EmbeddedData
    {
        internal readonly int baseOffset;
        internal static readonly byte[] ResourceBytes;
        /// <summary>
        /// Runs once, before the first use of ResourceBytes, so every reader sees the fully decoded
        /// array. The resource name is stored as Base64 of UTF-8 text and is turned back into a
        /// string before the lookup.
        /// </summary>
        static EmbeddedData()
        {
            if (System.Object.ReferenceEquals(ResourceBytes, null))
            {
                System.String resourceName = "U2ltcGxlU2hlZXRzVGh1bWJuYWlsUHJvdmlkZXIl";
                System.Byte[] nameBytes = System.Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                System.IO.Stream resourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                ResourceBytes = ResourceDecoder.DecodeWithFallback(97L, resourceStream);
            }
        }
        /// <summary>
        /// BitConverter reads in machine byte order and throws if fewer than 4 bytes remain after
        /// offset.
        /// </summary>
        internal static int ReadInt32(int offset)
        {
            return System.BitConverter.ToInt32(ResourceBytes, offset);
        }
        internal static Int64 ReadInt64(int offset)
        {
            return System.BitConverter.ToInt64(ResourceBytes, offset);
        }
        internal static float ReadSingle(int offset)
        {
            return System.BitConverter.ToSingle(ResourceBytes, offset);
        }
        internal static double ReadDouble(int offset)
        {
            return System.BitConverter.ToDouble(ResourceBytes, offset);
        }
        /// <summary>
        /// Length prefix: top bit clear means 1 byte (0..127). Bits 10 mean 2 bytes holding 14
        /// bits. Bits 11 mean 4 bytes holding 30 bits. For example 0x81 0x02 gives length 258, with
        /// data starting 2 bytes later. Bytes are copied to the start of target. A zero length
        /// leaves target unchanged.
        /// </summary>
        internal static void CopyPrefixedBlock(System.Array target, int offset)
        {
            System.Int32 length = new System.Int32();
            if ((ResourceBytes[offset] & 0x80) == 0)
            {
                length = ResourceBytes[offset];
                offset += 1;
            }
            else if ((ResourceBytes[offset] & 0x40) == 0)
            {
                length = ((ResourceBytes[offset] & ~0x80) << 8);
                length |= ResourceBytes[offset + 1];
                offset += 2;
            }
            else
            {
                length = ((ResourceBytes[offset] & ~0xc0) << 24);
                length |= ResourceBytes[offset + 1] << 16;
                length |= ResourceBytes[offset + 2] << 8;
                length |= ResourceBytes[offset + 3];
                offset += 4;
            }
            if (length < 1)
            {
                return;
            }
            System.Buffer.BlockCopy(ResourceBytes, offset, target, 0, length);
        }
    }
}
