namespace App
{
	// One key of a key block: its kind and its bytes.
	internal sealed class KeyEntry
	{
		internal readonly int Kind;
		private readonly byte[] bytes;
		internal KeyEntry(int kind, byte[] bytes)
		{
			this.Kind = kind;
			this.bytes = bytes;
		}
		internal byte[] GetBytes()
		{
			return this.bytes;
		}
	}
	internal abstract class KeyBlockBase
	{
		internal readonly bool IsPrivate;
		protected KeyBlockBase(bool isPrivate)
		{
			this.IsPrivate = isPrivate;
		}
	}
}
