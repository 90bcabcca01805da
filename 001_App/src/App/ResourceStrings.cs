using System.Text;
namespace App
{
	// Reads a string of the constant table: a 1-byte length, then the UTF-16 text.
	internal static class ResourceStrings
	{
		internal static string DecodeChunk(int offset)
		{
			return Encoding.Unicode.GetString(ConstantTable.data, offset + 1, 2 * ConstantTable.data[offset]);
		}
	}
}
