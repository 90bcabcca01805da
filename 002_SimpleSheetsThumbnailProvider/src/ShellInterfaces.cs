using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace SimpleSheets
{
	// The Windows shell's thumbnail handler interfaces (shobjidl.h, thumbcache.h) that ThumbnailProvider implements.
	[ComImport, Guid("b824b49d-22ac-4161-ac8a-9916e8fa3f7f"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IInitializeWithStream
	{
		void Initialize(IStream pstream, STGM grfMode);
	}

	[ComImport, Guid("e357fccd-a995-4576-b01f-234630154e96"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IThumbnailProvider
	{
		void GetThumbnail(uint cx, out IntPtr phbmp, out WTS_ALPHATYPE pdwAlpha);
	}

	[Flags]
	public enum STGM : uint
	{
		READ = 0x00000000
	}

	public enum WTS_ALPHATYPE
	{
		UNKNOWN = 0
	}
}
