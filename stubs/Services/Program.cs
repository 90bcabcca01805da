// Stand-in services for SimpleSheets, on 127.0.0.1 only: a licence server that refuses every request,
// and an error-report receiver that stores each report POSTed to /report as a file.
// Usage: mono StandInServices.exe PORT REPORT_FOLDER
using System;
using System.IO;
using System.Net;
using System.Text;

namespace StandInServices
{
    internal static class Program
    {
        // The licence client (BinaryRecordWriter.Fetch) turns a reply starting with "<br />" into a WebException
        // carrying the rest of the text: its activation then returns false and its fetch returns nothing.
        private const string Refusal = "<br />This licence server grants no licences: request refused.";

        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: StandInServices.exe PORT REPORT_FOLDER");
                return 2;
            }
            int port = int.Parse(args[0]);
            string reportFolder = args[1];
            Directory.CreateDirectory(reportFolder);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("listening on http://127.0.0.1:" + port + "/");
            int reports = 0;
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string body;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
                string path = context.Request.Url.AbsolutePath;
                string answer;
                if (path.TrimEnd('/').EndsWith("/report", StringComparison.OrdinalIgnoreCase) && context.Request.HttpMethod == "POST")
                {
                    reports++;
                    string file = Path.Combine(reportFolder, "report-" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-" + reports + ".txt");
                    File.WriteAllText(file, body, Encoding.UTF8);
                    answer = "stored " + Path.GetFileName(file);
                }
                else
                {
                    answer = Refusal;
                }
                Console.WriteLine(context.Request.HttpMethod + " " + path + " -> " + answer);
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "text/plain; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }
    }
}
