using System;
using System.Globalization;
using System.IO;
using System.Text;
namespace App
{
	// Builds the obfuscator's constant and string blob from its text table (Resources/SimpleSheets.tsv):
	// one row per slot, "offset<TAB>kind<TAB>value"; kind i = int, f = float, d = double, q = long, s = string.
	internal static class AssemblyKeyResolver
	{
		internal static byte[] ReadWithFallback(long version, Stream stream)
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
				byte[] bytes = Encode(cells[1], cells.Length > 2 ? cells[2] : string.Empty);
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
		private static byte[] Encode(string kind, string value)
		{
			switch (kind)
			{
				case "i": return BitConverter.GetBytes(int.Parse(value, CultureInfo.InvariantCulture));
				case "q": return BitConverter.GetBytes(long.Parse(value, CultureInfo.InvariantCulture));
				case "f": return BitConverter.GetBytes(float.Parse(value, CultureInfo.InvariantCulture));
				case "d": return BitConverter.GetBytes(double.Parse(value, CultureInfo.InvariantCulture));
				case "s":
					string text = value.Replace("\\n", "\n").Replace("\\t", "\t");
					byte[] bytes = new byte[1 + 2 * text.Length];
					bytes[0] = checked((byte)text.Length);
					Encoding.Unicode.GetBytes(text, 0, text.Length, bytes, 1);
					return bytes;
			}
			throw new InvalidDataException("Unknown table kind " + kind);
		}
	}
}
