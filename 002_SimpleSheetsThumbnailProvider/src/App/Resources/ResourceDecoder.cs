using System;
using System.Globalization;
using System.IO;
using System.Text;
namespace App.Resources
{
	// Builds the handler's constant blob from its text table (Resources/SimpleSheetsThumbnailProvider.tsv), as
	// AssemblyKeyResolver does for the program: one row per slot, "offset<TAB>kind<TAB>value"; kind i = int.
	internal static class ResourceDecoder
	{
		internal static byte[] DecodeWithFallback(long version, Stream stream)
		{
			string[] lines;
			using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
			{
				lines = reader.ReadToEnd().Split('\n');
			}
			byte[] data = new byte[1024];
			bool[] used = new bool[data.Length];
			foreach (string raw in lines)
			{
				string line = raw.TrimEnd('\r');
				if (line.Length == 0 || line[0] == '#')
				{
					continue;
				}
				string[] cells = line.Split(new char[] { '\t' }, 3);
				int offset = int.Parse(cells[0], CultureInfo.InvariantCulture);
				if (cells[1] != "i")
				{
					throw new InvalidDataException("Unknown table kind " + cells[1]);
				}
				byte[] bytes = BitConverter.GetBytes(int.Parse(cells[2], CultureInfo.InvariantCulture));
				if (offset + bytes.Length + 8 > data.Length)
				{
					int size = Math.Max(data.Length * 2, offset + bytes.Length + 8);
					Array.Resize(ref data, size);
					Array.Resize(ref used, size);
				}
				for (int i = 0; i < bytes.Length; i++)
				{
					if (used[offset + i])
					{
						throw new InvalidDataException("Table row " + offset + " overlaps another row.");
					}
					used[offset + i] = true;
					data[offset + i] = bytes[i];
				}
			}
			return data;
		}
	}
}
