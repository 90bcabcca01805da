using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;

namespace App
{
    internal sealed class ByteWriter { internal static void Invoke(BinaryWriter writer, byte value) { writer.Write(value); } }
    internal sealed class ChannelJournal { internal static int Invoke(Version version) { return version.Minor; } }
    internal sealed class ComponentDisposer { internal static void Invoke(IDisposable value) { value.Dispose(); }
        internal static void Dispose(IDisposable value) { value.Dispose(); } }
    internal sealed class ConstantHolder03 { internal static byte[] Create(uint value) { return BitConverter.GetBytes(value); } }
    internal sealed class ConstantHolder51 { internal static Exception CreateException(string message, Exception inner) { return new ArgumentException(message, inner); } }
    internal sealed class ConstantHolder70 { internal static string Concat(string first, string second, string third) { return string.Concat(first, second, third); }
        internal static string Invoke(string first, string second, string third) { return string.Concat(first, second, third); }
        internal static string Call(string first, string second, string third) { return string.Concat(first, second, third); }         internal static string Run(string first, string second, string third) { return string.Concat(first, second, third); }
            internal static string Get(string first, string second, string third) { return string.Concat(first, second, third); }
    }
    internal sealed class CoveVault { internal static object Invoke(Hashtable table, object key) { return table[key]; } }
	internal sealed class DefaultHolder017
	{
		internal static short Invoke(byte[] value, int startIndex) { return BitConverter.ToInt16(value, startIndex); }
		internal static short Read(byte[] value, int startIndex) { return BitConverter.ToInt16(value, startIndex); }
	}
    internal sealed class DefaultHolder036
    {
        internal static byte[] Create(int value) { return BitConverter.GetBytes(value); }
        internal static byte[] GetBytes(int value) { return BitConverter.GetBytes(value); }
    }
    internal sealed class DefaultHolder113 { internal static Exception CreateException(string message) { return new InvalidOperationException(message); } }
    internal sealed class FormatErrorFactory { internal static Exception Create(string message) { return new FormatException(message); } }
    internal sealed class GarnetHolder { internal static bool Matches(string text, string prefix) { return text.StartsWith(prefix, StringComparison.OrdinalIgnoreCase); } }
    internal sealed class GypsumCarrier { internal static int Invoke(Version version) { return version.Build; } }
    internal sealed class Holder009 { internal static int Apply(string value) { return value.Length; }
        internal static int GetLength(string value) { return value.Length; }
        internal static int Invoke(string value) { return value.Length; } }
    internal sealed class Holder010 { internal static IEnumerator Invoke(ICollection items) { return items.GetEnumerator(); } }
    internal sealed class Holder022
    {
        internal static byte[] GetBytes(Encoding encoding, string text) { return encoding.GetBytes(text); }
        internal static byte[] Invoke(Encoding encoding, string text) { return encoding.GetBytes(text); }
    }
    internal sealed class Holder029 { internal static long Create(ref TimeSpan value) { return value.Ticks; } }
    internal sealed class Holder047
    {
        internal static string Invoke(string text, string oldValue, string newValue) { return text.Replace(oldValue, newValue); }
        internal static string Replace(string text, string oldValue, string newValue) { return text.Replace(oldValue, newValue); }
    }
    internal sealed class Holder060 { internal static void Invoke(BinaryWriter writer, byte[] bytes) { writer.Write(bytes); } }
    internal sealed class Holder0612
    {
        internal static long GetPosition(Stream stream) { return stream.Position; }
        internal static long Invoke(Stream stream) { return stream.Position; }
    }
    internal sealed class Holder0722 { internal static int Invoke(ArrayList list, object item) { return list.Add(item); } }
    internal sealed class Holder094 { internal static ManualResetEvent Create(bool initialState) { return new ManualResetEvent(initialState); } }
    internal sealed class Holder0992 { internal static BinaryReader Create(Stream stream, Encoding encoding) { return new BinaryReader(stream, encoding); } }
    internal sealed class Holder1022 { internal static void SetValue(RegistryKey key, string name, object value) { key.SetValue(name, value); } }
    internal sealed class Holder1072 { internal static int Invoke(Encoding encoding, string text) { return encoding.GetByteCount(text); } }
    internal sealed class Holder1172 { internal static RegistryKey OpenSubKey(RegistryKey key, string name, bool writable) { return key.OpenSubKey(name, writable); } }
    internal sealed class Holder1212 { internal static void Invoke(BinaryWriter writer) { writer.Close(); } }
    internal sealed class Holder1312 { internal static BinaryWriter Create(Stream stream, Encoding encoding) { return new BinaryWriter(stream, encoding); } }
    internal sealed class Holder137 { internal static byte[] Invoke(MemoryStream stream) { return stream.ToArray(); } }
    internal sealed class ImageResizer { internal static ICollection Invoke(Hashtable table) { return table.Keys; } }
    internal sealed class InletVault { internal static string GetDirectoryName(string path) { return Path.GetDirectoryName(path); } internal static string Call(string path) { return Path.GetDirectoryName(path); } }
    internal sealed class InnerErrorFactory { internal static Exception Create(string message, Exception inner) { return new FormatException(message, inner); } }
    internal sealed class InstanceHolder0132
    {
        internal static Encoding Call() { return Encoding.UTF8; }
        internal static Encoding Create() { return Encoding.UTF8; }
        internal static Encoding GetEncoding() { return Encoding.UTF8; }
    }
    internal sealed class InstanceHolder0134 { internal static int AppendChar(string text, char value) { return text.LastIndexOf(value); } }
    internal sealed class InstanceHolder0163 { internal static void SetVersion(AssemblyName name, Version version) { name.Version = version; } }
    internal sealed class InstanceHolder0352
    {
        internal static void Invoke(byte[] source, int sourceIndex, byte[] target, int targetIndex, int length) { Array.Copy(source, sourceIndex, target, targetIndex, length); }
        internal static void Copy(byte[] source, int sourceIndex, byte[] target, int targetIndex, int length) { Array.Copy(source, sourceIndex, target, targetIndex, length); }
    }
    internal sealed class InstanceHolder0463 { internal static void SetPublicKey(AssemblyName name, byte[] key) { name.SetPublicKey(key); } }
    internal sealed class InstanceHolder0494 { internal static void Start(Thread thread) { thread.Start(); } }
    internal sealed class InstanceHolder50
    {
        internal static void Clear(Hashtable table) { table.Clear(); }
        internal static void Invoke(Hashtable table) { table.Clear(); }
    }
    internal sealed class InstanceHolder056
    {
        internal static void Invoke(Hashtable table, object key, object value) { table[key] = value; }
        internal static void Set(Hashtable table, object key, object value) { table[key] = value; }
        internal static void Write(Hashtable table, object key, object value) { table[key] = value; }
    }
    internal sealed class InstanceHolder0603 { internal static void Invoke(BinaryWriter writer, int value) { writer.Write(value); } }
    internal sealed class InstanceHolder063 { internal static object Invoke(IEnumerator enumerator) { return enumerator.Current; } }
    internal sealed class InstanceHolder064
    {
        internal static string Decode(Encoding encoding, byte[] bytes, int index, int count) { return encoding.GetString(bytes, index, count); }
        internal static string Invoke(Encoding encoding, byte[] bytes, int index, int count) { return encoding.GetString(bytes, index, count); }
    }
    internal sealed class InstanceHolder07 { internal static Exception CreateException(string message) { return new ArgumentException(message); } }
    internal sealed class InstanceHolder0734 { internal static object Invoke(ArrayList list, int index) { return list[index]; } }
    internal sealed class InstanceHolder082 { internal static byte[] Invoke(AssemblyName name) { return name.GetPublicKey(); } }
    internal sealed class InstanceHolder086 { internal static string Invoke(object value) { return value.ToString(); } }
    internal sealed class InstanceHolder091 { internal static void Write(TextWriter writer, string text) { writer.Write(text); } }
    internal sealed class InstanceHolder0942 { internal static string GetExecutablePath() { return Application.ExecutablePath; }
        internal static string Invoke() { return Application.ExecutablePath; } }
    internal sealed class InstanceHolder1053 { internal static byte Read(BinaryReader reader) { return reader.ReadByte(); } }
    internal sealed class InstanceHolder1115 { internal static int Invoke(string text, char value, int startIndex) { return text.IndexOf(value, startIndex); } }
    internal sealed class InstanceHolder1256 { internal static int Invoke(Encoding encoding, string text, int charIndex, int charCount, byte[] bytes, int byteIndex) { return encoding.GetBytes(text, charIndex, charCount, bytes, byteIndex); } }
    internal sealed class InstanceHolder1303 { internal static void Invoke(Stream stream, byte[] buffer, int offset, int count) { stream.Write(buffer, offset, count); } }
    internal sealed class InstanceHolder1322 { internal static string Invoke(string value) { return value.ToString(); } }
    internal sealed class InstanceHolder135
    {
        internal static bool Call(string first, string second) { return string.Equals(first, second); }
        internal static bool Get(string first, string second) { return string.Equals(first, second); }
    }
    internal sealed class InstanceHolder139 { internal static ushort Read(byte[] value, int startIndex) { return BitConverter.ToUInt16(value, startIndex); } }
    internal sealed class InstanceHolder145 { internal static string ReadString(BinaryReader reader) { return reader.ReadString(); } }
    internal sealed class InstanceHolder22 { internal static StreamWriter CreateWriter(string path) { return new StreamWriter(path); } }
    internal sealed class InstanceHolder242 { internal static ArrayList Call() { return new ArrayList(); } }
    internal sealed class InstanceHolder6
    {
        internal static void Apply(byte[] bytes) { Array.Reverse(bytes); }
        internal static void Unscramble(byte[] bytes) { Array.Reverse(bytes); }
    }
    internal sealed class InstanceHolder812 { internal static string Call(byte[] bytes) { return Convert.ToBase64String(bytes); } }
    internal sealed class InternalHolder112 { internal static DateTime Convert(long ticks) { return new DateTime(ticks); } }
    internal sealed class InternalHolder125 { internal static long Read(byte[] value, int startIndex) { return BitConverter.ToInt64(value, startIndex); } }
    internal sealed class KeyBuilder { internal static Version Create(int major, int minor, int build, int revision) { return new Version(major, minor, build, revision); } }
    internal sealed class KeyCreator { internal static RegistryKey CreateSubKey(RegistryKey key, string name) { return key.CreateSubKey(name); } }
    internal sealed class MarshVault { internal static string Invoke(AssemblyName name) { return name.Name; } }
    internal sealed class MetricTracker { internal static int Call(int first, int second) { return Math.Max(first, second); } }
    internal sealed class MicaCarrier { internal static string Combine(string first, string second) { return Path.Combine(first, second); }
        internal static string Invoke(string first, string second) { return Path.Combine(first, second); } }
    internal sealed class NodeText { internal static string Get(XmlNode node) { return node.InnerText; } }
    internal sealed class NookVault { internal static int Read(byte[] value, int startIndex) { return BitConverter.ToInt32(value, startIndex); } }
    internal sealed class OrderEmitter
    {
        internal static Exception Create(string message) { return new ArgumentException(message); }
        internal static Exception CreateException(string message) { return new ArgumentException(message); }
    }
    internal sealed class OrderLoader { internal static XmlNode Load(XmlDocument document) { return document.DocumentElement; } }
    internal sealed class SelfHolder122 { internal static int Invoke(ArrayList list) { return list.Count; } }
    internal sealed class Sentinel016 { internal static string GetFileNameWithoutExtension(string path) { return Path.GetFileNameWithoutExtension(path); }
        internal static string Invoke(string path) { return Path.GetFileNameWithoutExtension(path); } }
    internal sealed class Sentinel080 { internal static int Invoke(Version version) { return version.Revision; } }
    internal sealed class Sentinel106 { internal static string Apply(string value) { return value.Trim(); }
        internal static string Trim(string value) { return value.Trim(); } }
    internal sealed class Sentinel109 { internal static void SetName(AssemblyName name, string value) { name.Name = value; } }
    internal sealed class Sentinel115 { internal static void DeleteKey(RegistryKey key, string name, bool throwOnMissingValue) { key.DeleteValue(name, throwOnMissingValue); } }
    internal sealed class Sentinel121 { internal static byte[] Create(long value) { return BitConverter.GetBytes(value); } }
    internal sealed class Sentinel142 { internal static void Delete(string path) { File.Delete(path); } }
    internal sealed class SessionMapper { internal static int Read(BinaryReader reader) { return reader.ReadInt32(); } }
    internal sealed class SharedHolder021 { internal static DateTime Resolve(ref DateTime date, long ticks) { return date.AddTicks(ticks); } }
    internal sealed class SharedHolder063 { internal static byte[] Create(ushort value) { return BitConverter.GetBytes(value); } }
    internal sealed class SharedHolder067 { internal static MemoryStream Create(byte[] buffer, int index, int count, bool writable) { return new MemoryStream(buffer, index, count, writable); } }
    internal sealed class SharedHolder090 { internal static DateTime Get() { return DateTime.Now; } }
    internal sealed class SingletonHolder010 { internal static string Substring(string text, int startIndex) { return text.Substring(startIndex); } }
    internal sealed class SingletonHolder011
    {
        internal static Exception Call(string paramName) { return new ArgumentNullException(paramName); }
        internal static Exception Create(string paramName) { return new ArgumentNullException(paramName); }
    }
    internal sealed class SingletonHolder120 { internal static AssemblyName Create() { return new AssemblyName(); } }
    internal sealed class StreamFactory { internal static MemoryStream Create() { return new MemoryStream(); } }
    internal sealed class StringCharAt { internal static char Invoke(string text, int index) { return text[index]; } }
    internal sealed class StringFieldWriter { internal static void Invoke(BinaryWriter writer, string value) { writer.Write(value); } }
    internal sealed class TextReader { internal static byte[] ReadBytes(BinaryReader reader, int count) { return reader.ReadBytes(count); } }
    internal sealed class ThreadLauncher { internal static Thread Create(ThreadStart start) { return new Thread(start); } }
    internal sealed class Utf8Encoder
    {
        internal static byte[] Call(string text) { return Convert.FromBase64String(text); }
        internal static byte[] GetBytes(string text) { return Convert.FromBase64String(text); }
    }
    internal sealed class ValueReader { internal static uint Read(byte[] value, int startIndex) { return BitConverter.ToUInt32(value, startIndex); } }
    internal sealed class VersionPartReader { internal static int Invoke(Version version) { return version.Major; } }
    internal sealed class WillowHolder { internal static Version Invoke(AssemblyName name) { return name.Version; } }
}
