using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using SimpleSheets;

namespace ThumbnailHost
{
    // Windows Explorer's part: hands a file to the thumbnail handler as a COM IStream, asks for a thumbnail of a size and
    // saves the HBITMAP it returns as a PNG.
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: ThumbnailHost.exe <input> <size> <output.png>");
                return 2;
            }
            uint size = uint.Parse(args[1]);
            FileStream file;
            try
            {
                file = File.OpenRead(args[0]);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                Console.Error.WriteLine("cannot read " + args[0] + ": " + ex.Message);
                return 1;
            }
            IntPtr hbitmap;
            WTS_ALPHATYPE alpha;
            using (file)
            {
                Console.WriteLine("Initialize: handing " + args[0] + " (" + file.Length + " bytes) to SimpleSheets.ThumbnailProvider");
                hbitmap = GetThumbnail(file, size, out alpha);
            }
            if (hbitmap == IntPtr.Zero)
            {
                Console.WriteLine("GetThumbnail(" + size + "): no thumbnail");
                return 1;
            }
            using (Bitmap bitmap = Image.FromHbitmap(hbitmap))
            {
                bitmap.Save(args[2], ImageFormat.Png);
                Console.WriteLine("GetThumbnail(" + size + "): " + bitmap.Width + "x" + bitmap.Height + " bitmap (alpha " + alpha + "), saved to " + args[2]);
            }
            return 0;
        }

        internal static IntPtr GetThumbnail(Stream file, uint size, out WTS_ALPHATYPE alpha)
        {
            ThumbnailProvider provider = new ThumbnailProvider();
            ((IInitializeWithStream)provider).Initialize(new ComStream(file), STGM.READ);
            ((IThumbnailProvider)provider).GetThumbnail(size, out IntPtr hbitmap, out alpha);
            return hbitmap;
        }
    }
}
