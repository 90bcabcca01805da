using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Microsoft.Win32;

namespace App
{
    // Presence and check bits of a licence record (BinaryRecordWriter.Flags); the table holds the masks.
    [Flags]
    public enum BitFlags
    {
        None = 0,
    }

    // What the record's assembly block holds (name, version parts, public key).
    [Flags]
    public enum ReadFlags
    {
        None = 0,
    }

    public enum SlotKind
    {
        None = 0,
        Machine = 1,
        User = 2,
    }

    // Which optional blocks follow the record's Log byte.
    [Flags]
    public enum AccessMode
    {
        None = 0,
        CheckDate = 1,
        ExtraData = 2,
        Environment = 4,
    }

    [Flags]
    public enum ItemTemplate
    {
        None = 0,
        Standard = 1,
        Professional = 2,
        Enterprise = 4,
    }

    // What RunChecks reports, and the keys of the error log.
    [Flags]
    public enum EntryType
    {
        None = 0,
        NotLicensed = 1,
        RemoteSession = 2,
        OtherHost = 4,
        ClockBeforeIssue = 8,
        Platform64 = 16,
        Platform32 = 32,
        StorageError = 64,
        Expired = 128,
        RunLimit = 256,
        DayLimit = 512,
        UsageLimit = 1024,
        InstanceLimit = 2048,
        TimerError = 4096,
        TimeLimit = 8192,
        Invalid = 16384,
        OtherAssembly = 32768,
        FilesChanged = 65536,
        Tampered = 131072,
        ModuleScan = 262144,
        ClockBack = 524288,
        ClockCheck = 1048576,
        Environment = 2097152,
        Error = 4194304,
        ServerError = 8388608,
        Stored = 16777216,
    }

    public enum StatusKind
    {
        Unknown = 0,
        Valid = 1,
        Invalid = 2,
    }

    public enum ToggleState
    {
        Off = 0,
        On = 1,
    }

    internal static class EmptyStrings
    {
        internal static readonly string Value = null;
    }

    internal static class IconDataHolder132
    {
        internal static readonly byte[] IconData = new byte[0];
    }

    internal static class MetricLoader
    {
        internal static readonly RegistryKey RootKey = Registry.CurrentUser;
    }

    internal static class StringReplacer
    {
        internal static string ReplaceString(string text, int start, int length)
        {
            return text.Substring(start, length);
        }
    }

    // Text helpers of the licence client: form posts, settings escaping, licence text decoding, byte scrambling.
    internal static class CryptoHelper
    {
        internal const string Separator = "\n";
        private const string EscapedSeparator = "\\\n";

        internal static string Escape(string value)
        {
            return value.Replace(Separator, EscapedSeparator);
        }

        internal static string Unescape(string value)
        {
            return value.Replace(EscapedSeparator, Separator);
        }

        internal static string CombineUrl(string baseUrl, string relativeUrl)
        {
            return new Uri(new Uri(baseUrl), relativeUrl).ToString();
        }

        internal static string BuildPostData(string[] names, string[] values)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < names.Length; i++)
            {
                if (text.Length > 0)
                {
                    text.Append('&');
                }
                text.Append(Uri.EscapeDataString(names[i])).Append('=').Append(Uri.EscapeDataString(values[i] ?? string.Empty));
            }
            return text.ToString();
        }

        internal static bool IsNullOrEmpty(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        internal static bool IsNullOrEmpty(Array value)
        {
            return value == null || value.Length == 0;
        }

        // Licence text is base64; null when it is not.
        internal static byte[] Decode(string text)
        {
            try
            {
                return Convert.FromBase64String(text);
            }
            catch (FormatException)
            {
                return null;
            }
        }

        internal static ItemTemplate GetLevel(byte[] bits)
        {
            int level = 0;
            for (int i = 0; i < bits.Length && i < 4; i++)
            {
                level |= bits[i] << (8 * i);
            }
            return (ItemTemplate)level;
        }

        // Symmetric in-place scrambling used for plain-edition values and stored keys.
        internal static void Transform(byte[] data)
        {
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = (byte)~data[i];
            }
        }

        internal static void Decrypt(byte[] data)
        {
            Transform(data);
        }

        internal static void Split(byte[] data, out byte[] first, out byte[] second, int firstLength)
        {
            first = new byte[firstLength];
            second = new byte[data.Length - firstLength];
            Array.Copy(data, 0, first, 0, firstLength);
            Array.Copy(data, firstLength, second, 0, second.Length);
        }

        internal static byte[] Combine(byte[][] parts)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                foreach (byte[] part in parts)
                {
                    stream.Write(part, 0, part.Length);
                }
                return stream.ToArray();
            }
        }

        internal static bool CompareBytes(byte[] first, int firstOffset, byte[] second, int secondOffset, int count)
        {
            if (first.Length - firstOffset < count || second.Length - secondOffset < count)
            {
                return false;
            }
            for (int i = 0; i < count; i++)
            {
                if (first[firstOffset + i] != second[secondOffset + i])
                {
                    return false;
                }
            }
            return true;
        }

        // Hex digest of a text (names the registry value of a key).
        internal static string ComputeHash(string text)
        {
            using (SHA1 sha = SHA1.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty))).Replace("-", string.Empty);
            }
        }
    }

    // Keyed digests of licence records and values.
    internal static class DataDecoder
    {
        // Record signature: HMAC-SHA256 of the data under the key.
        internal static byte[] Decode(byte[] key, byte[] data)
        {
            using (HMACSHA256 hmac = new HMACSHA256(key))
            {
                return hmac.ComputeHash(data);
            }
        }

        // Text sealed under a record: the data decrypted with the key.
        internal static string DecodeText(byte[] key, byte[] data)
        {
            return Encoding.UTF8.GetString(Cipher.Decrypt(data, key));
        }

        internal static string DecodeExtended(byte[] key, byte[] data, int offset, bool trim)
        {
            byte[] plain = Cipher.Decrypt(data, key);
            string text = Encoding.UTF8.GetString(plain, offset, plain.Length - offset);
            return trim ? text.Trim('\0') : text;
        }

        internal static byte[] Digest(byte[] data, uint length)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(data);
                Array.Resize(ref hash, (int)Math.Min(length, (uint)hash.Length));
                return hash;
            }
        }

        // Signature length in bits.
        internal static int GetLength(byte[] key)
        {
            return 256;
        }

        internal static int GetMode(byte[] key)
        {
            return key == null || key.Length == 0 ? 0 : 1;
        }
    }

    internal static class Cipher
    {
        private static SymmetricAlgorithm Create(byte[] key)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(key ?? new byte[0]);
            }
            using (MD5 md5 = MD5.Create())
            {
                aes.IV = md5.ComputeHash(key ?? new byte[0]);
            }
            return aes;
        }

        internal static byte[] Encrypt(byte[] data, byte[] key)
        {
            using (SymmetricAlgorithm aes = Create(key))
            using (ICryptoTransform transform = aes.CreateEncryptor())
            {
                return transform.TransformFinalBlock(data, 0, data.Length);
            }
        }

        internal static byte[] Decrypt(byte[] data, byte[] key)
        {
            using (SymmetricAlgorithm aes = Create(key))
            using (ICryptoTransform transform = aes.CreateDecryptor())
            {
                return transform.TransformFinalBlock(data, 0, data.Length);
            }
        }
    }

    // A named counting handle shared by the running copies of the program (instance limit).
    internal sealed class NamedWaitHandle : IDisposable
    {
        internal readonly Semaphore Semaphore;

        internal NamedWaitHandle(int initialCount, int maximumCount, string name)
        {
            Semaphore = new Semaphore(initialCount, maximumCount, name);
        }

        public void Dispose()
        {
            Semaphore.Dispose();
        }
    }

    internal static class HandleValidator
    {
        internal static bool Validate(NamedWaitHandle handle, int timeout, bool exitContext)
        {
            return handle.Semaphore.WaitOne(timeout, exitContext);
        }
    }

    // True when the clock stands before the date the record was issued.
    internal static class ModuleChecker
    {
        internal static bool Check(DateTime now, DateTime referenceDate)
        {
            return now < referenceDate;
        }
    }

    internal static class ProcessInfo
    {
        // 1 for a 64-bit process, 0 for a 32-bit one.
        internal static int Get()
        {
            return IntPtr.Size == 8 ? 1 : 0;
        }
    }

    internal static class SignatureVerifier
    {
        // The program's assembly carries no strong-name key any more.
        internal static bool IsModified()
        {
            byte[] token = Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
            return token == null || token.Length == 0;
        }
    }

    internal sealed class PollTimer : IDisposable
    {
        private readonly Timer timer;

        internal PollTimer(uint dueTime, uint period, EventHandler handler)
        {
            timer = new Timer(state => handler(this, EventArgs.Empty), null, dueTime, period);
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    // Stores a named value in the licence client's settings, protected when State is On.
    public sealed class ProtectRequest
    {
        private readonly BinaryRecordWriter owner;

        internal ProtectRequest(BinaryRecordWriter owner)
        {
            this.owner = owner;
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public StateFlag State { get; set; }

        internal bool Execute()
        {
            SettingsStore store = owner.Provider;
            store.Initialize();
            store.Values[Name] = State == StateFlag.On ? owner.ProtectValue(Text) : Text;
            return store.Save();
        }
    }
}
