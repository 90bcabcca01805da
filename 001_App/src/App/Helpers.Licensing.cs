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
	internal static class ObjectArrays
	{
		internal static object[] Create(int length) { return new object[length]; }
	}
	internal static class ByteJaggedArrayFactory
	{
		internal static byte[][] CreateArray(int length) { return new byte[length][]; }
	}
	internal static class ArrayCopier
	{
		internal static void Copy(byte[] source, int sourceIndex, byte[] target, int targetIndex, int length) { Array.Copy(source, sourceIndex, target, targetIndex, length); }
	}
	internal static class StringCasts
	{
		internal static string Cast(object value) { return (string)value; }
	}
	internal static class DisposableTryCasts
	{
		internal static IDisposable TryCast(object value) { return value as IDisposable; }
	}
	internal static class TickConverter
	{
		internal static long Create(ref DateTime date) { return date.Ticks; }
		internal static long ToTicks(ref DateTime date) { return date.Ticks; }
	}
	internal static class TimeSpanResets
	{
		internal static void SetDefault(ref TimeSpan value) { value = default(TimeSpan); }
	}
	internal static class ReferenceWriter
	{
		internal static void Write(ref TimeSpan value, long ticks) { value = new TimeSpan(ticks); }
	}
}
