using System;
namespace App
{
	internal static class ByteArrays
	{
		internal static byte[] Create(int length) { return new byte[length]; }
	}
	internal static class ByteArrayLengths
	{
		internal static int GetLength(byte[] array) { return array.Length; }
	}
	internal static class BufferWriter
	{
		internal static void Invoke(byte[] source, byte[] target, int index) { source.CopyTo(target, index); }
		internal static void Copy(byte[] source, byte[] target, int index) { source.CopyTo(target, index); }
		internal static void CopyTo(byte[] source, byte[] target, int index) { source.CopyTo(target, index); }
	}
	internal static class ReportBuilder
	{
		internal static byte[] Create(short value) { return BitConverter.GetBytes(value); }
		internal static byte[] Invoke(short value) { return BitConverter.GetBytes(value); }
		internal static byte[] GetBytes(short value) { return BitConverter.GetBytes(value); }
	}
}
