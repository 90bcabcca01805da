/*
 * Supplies Windows shell thumbnails for spreadsheet files through COM. Initialize must run first:
 * it copies the whole stream into Data. GetThumbnail then loads those bytes into a workbook,
 * trying formats in turn, exports the workbook to PDF and renders page one as the bitmap handle it
 * returns. Any exception is swallowed, so on failure the handle stays zero.
 */
using System;
using System.Linq;
using System.IO;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using DevExpress.Pdf;
using System.Drawing;
using DevExpress.Spreadsheet;

namespace SimpleSheets
{
    [ProgId("SimpleSheets.ThumbnailProvider"), Guid("53A12BB7-67F5-405a-A9A0-67F5F45F7AAA"), ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ThumbnailProvider : IInitializeWithStream, IThumbnailProvider 
    {
        private byte[] Data;

        public ThumbnailProvider() { }

        public void Initialize(System.Runtime.InteropServices.ComTypes.IStream stream, STGM grfMode)
        {
            System.Runtime.InteropServices.ComTypes.STATSTG stat;
            stream.Stat(out stat, 0);
            // The buffer is sized from the stream's reported size, and one Read call then fills
            // it.
            Data = new byte[stat.cbSize];
            // This native int is where Read writes the count of bytes it read; it is freed in the
            // finally block even if Read throws.
            IntPtr ptr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(int)));
            try
            {
                stream.Read(Data, Data.Length, ptr);
            }
            finally
            {
                Marshal.FreeCoTaskMem(ptr);
            }
        }

        public void GetThumbnail(uint cx, out IntPtr hbmp, out WTS_ALPHATYPE dwAlpha)
        {
            // Both outputs are set before the try block, so every early return or swallowed
            // exception yields a zero handle and an unknown alpha type.
            hbmp = IntPtr.Zero;
            dwAlpha = WTS_ALPHATYPE.UNKNOWN;
            try
            {
                if (Data == null) return;
                using (Workbook wb = new Workbook())
                {
                    using (MemoryStream stream = new MemoryStream(Data))
                    {
                        DocumentFormat[] dfo = new DocumentFormat[9];
                        dfo[0] = DocumentFormat.OpenXml;
                        dfo[1] = DocumentFormat.Xlsx;
                        dfo[2] = DocumentFormat.Xls;
                        dfo[3] = DocumentFormat.Xlsm;
                        dfo[4] = DocumentFormat.Xltx;
                        dfo[5] = DocumentFormat.Xlt;
                        dfo[6] = DocumentFormat.Xltm;
                        dfo[7] = DocumentFormat.Csv;

                        foreach (DocumentFormat XL in dfo)
                        {
                            try
                            {
                                bool ld = false;
                                // Rewinds the stream before each attempt, because an earlier load
                                // may have moved its position.
                                stream.Position = 0;
                                ld = wb.LoadDocument(stream, XL);
                                bool Ignore = true;
                                // A format counts as a match only if some worksheet has at least
                                // one existing cell; otherwise the loop goes on to the next
                                // format.
                                for (int i = 0; i < wb.Worksheets.Count; i++)
                                {
                                    if (wb.Worksheets[i].GetExistingCells().ToList().Count > 0)
                                    {
                                        Ignore = false;
                                        break;
                                    }
                                }
                                if (Ignore == false)
                                {
                                    break;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    using (MemoryStream stream = new MemoryStream())
                    {
                        wb.ExportToPdf(stream);
                        using (PdfDocumentProcessor pdfDocumentProcessor = new PdfDocumentProcessor())
                        {
                            stream.Position = 0;
                            pdfDocumentProcessor.LoadDocument(stream);
                            // Renders page 1 with its longest edge cx pixels long.
                            using (Bitmap bitmap = pdfDocumentProcessor.CreateBitmap(1, Convert.ToInt32(cx)))
                            {
                                // GetHbitmap makes a separate GDI bitmap that outlives the
                                // disposed Bitmap; the caller receives that handle.
                                hbmp = bitmap.GetHbitmap();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
