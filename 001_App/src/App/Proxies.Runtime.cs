using System;
namespace App
{
	internal sealed class DefaultHolder017
	{
		internal static short Invoke(byte[] value, int startIndex) { return BitConverter.ToInt16(value, startIndex); }
		internal static short Read(byte[] value, int startIndex) { return BitConverter.ToInt16(value, startIndex); }
	}
	internal sealed class InstanceHolder0352
	{
		internal static void Invoke(byte[] source, int sourceIndex, byte[] target, int targetIndex, int length) { Array.Copy(source, sourceIndex, target, targetIndex, length); }
		internal static void Copy(byte[] source, int sourceIndex, byte[] target, int targetIndex, int length) { Array.Copy(source, sourceIndex, target, targetIndex, length); }
	}
}
