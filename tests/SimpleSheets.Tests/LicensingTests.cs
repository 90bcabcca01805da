using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using App;
using Xunit;

namespace SimpleSheets.Tests
{
    public class LicensingTests
    {
        // Presence bits of the record slots (table rows of Serialize/ReadRecord).
        const int End = 0x8, RunLimit = 0x400, RunCount = 0x800;

        static BinaryRecordWriter Record(int flags)
        {
            return new BinaryRecordWriter { Flags = (BitFlags)flags };
        }

        [Fact]
        public void SerializedRecordReadsBackUnchanged()
        {
            BinaryRecordWriter written = Record(0x1FBFFE);
            written.LicenseLevel = ItemTemplate.Professional;
            written.StartDate = new DateTime(2024, 1, 2);
            written.EndDate = new DateTime(2030, 3, 4);
            written.SerialData = new byte[] { 1, 2, 3 };
            written.UseLimit = 7; written.UseCount = 2; written.DayLimit = 30; written.DayCount = 4;
            written.Kind = 5; written.RunLimit = 50; written.RunCount = 9; written.InstanceLimit = 3;
            written.ProductText = "SimpleSheets";
            written.ProductInfo = new AssemblyName("SimpleSheets, Version=1.2.3.4");
            written.ModuleNameList = "SimpleSheets.exe";
            written.LicenseBits = new byte[] { 6, 0 };
            written.Period = TimeSpan.FromDays(30);
            written.ProtectedValue = "UserName#Ann";
            written.Interval = 15;
            written.Mode = SlotKind.User;
            written.Log = AccessMode.CheckDate | AccessMode.ExtraData;
            written.CheckDate = new DateTime(2025, 5, 6);
            byte[] bytes = written.Serialize();

            BinaryRecordWriter read = new BinaryRecordWriter();
            read.ReadRecord(bytes);

            Assert.Equal(ItemTemplate.Professional, read.LicenseLevel);
            Assert.Equal(written.StartDate, read.ValidFrom);
            Assert.Equal(written.EndDate, read.ValidUntil);
            Assert.Equal(new byte[] { 1, 2, 3 }, read.ExtraData);
            Assert.Equal(new short[] { 7, 2, 30, 4, 5, 50, 9, 3 }, new[] { read.Value1, read.Value2, read.Value3, read.Value4, read.Value5, read.Value6, read.Value7, read.Value8 });
            Assert.Equal("SimpleSheets", read.Description);
            Assert.Equal("SimpleSheets", read.AssemblyName.Name);
            Assert.Equal(new Version(1, 2, 3, 4), read.AssemblyName.Version);
            Assert.Equal("SimpleSheets.exe", read.ModuleNameList);
            Assert.Equal(new byte[] { 6, 0 }, read.LicenseBits);
            Assert.Equal(TimeSpan.FromDays(30), read.Duration);
            Assert.Equal("UserName#Ann", read.ProtectedValue);
            Assert.Equal(15, read.Interval);
            Assert.Equal(SlotKind.User, read.Slot);
            Assert.Equal(written.CheckDate, read.ExpirationDate);
            Assert.Equal(bytes, read.Serialize());
        }

        [Fact]
        public void FileStorePersistsAndRemoves()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lic");
            AuthenticatedWebClient client = new AuthenticatedWebClient("SimpleSheets", null, "", path);
            Assert.True(client.Persist());
            Assert.True(File.Exists(path));
            Assert.True(client.Remove());
            Assert.False(File.Exists(path));
            Assert.False(client.Remove());
        }

        // The client's settings store reads its record's data block again on Reload, dropping what was not saved.
        [Fact]
        public void SettingsStoreReloadReadsTheRecordAgain()
        {
            SettingsStore store = new BinaryRecordWriter().Provider;
            store.Values["UserName"] = "Ann";
            store.Save();
            store.Values["UserName"] = "Bob";
            store.Reload();
            Assert.Equal("Ann", store.Values["UserName"]);
        }

        [Fact]
        public void ChecksReportExpiryAndRunLimitAndUnsignedRecord()
        {
            BinaryRecordWriter expired = Record(End | RunLimit | RunCount);
            expired.EndDate = DateTime.Now.AddDays(-1);
            expired.RunLimit = 5; expired.RunCount = 9;
            BinaryRecordWriter client = new BinaryRecordWriter();
            client.ReadRecord(expired.Serialize());
            Assert.Equal(EntryType.Expired | EntryType.RunLimit | EntryType.Invalid, client.RunChecks());

            BinaryRecordWriter current = Record(End | RunLimit | RunCount);
            current.EndDate = DateTime.Now.AddDays(1);
            current.RunLimit = 5; current.RunCount = 2;
            client = new BinaryRecordWriter();
            client.ReadRecord(current.Serialize());
            Assert.Equal(EntryType.Invalid, client.RunChecks());
            Assert.Equal(EntryType.NotLicensed, new BinaryRecordWriter().RunChecks());
        }

        [Fact]
        public void MalformedLicenceTextIsRejected()
        {
            Assert.False(BinaryRecordWriter.ValidateLicense(null));
            Assert.False(BinaryRecordWriter.ValidateLicense("not a licence"));
            Assert.False(BinaryRecordWriter.ValidateLicense(new string('*', 32)));
        }

        // The program's licence client asks the licence server (the stand-in, which refuses): activation and the
        // licence fetch fail and the client stays unlicensed.
        [Fact]
        public void TheLicenceServerRefusesActivationAndTheClientStaysUnlicensed()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string server = Path.Combine(Path.GetDirectoryName(typeof(LicensingTests).Assembly.Location), "StandInServices.exe");
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + server + "\" " + port + " \"" + folder + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(start))
            {
                try
                {
                    Assert.StartsWith("listening", process.StandardOutput.ReadLine());
                    string path = Path.Combine(folder, "licence.lic");
                    AuthenticatedWebClient client = new AuthenticatedWebClient("SimpleSheets", null, "", path, "http://127.0.0.1:" + port + "/");
                    Assert.False(client.TryActivate("ANY-KEY", "UserName#Ann"));
                    Assert.True(string.IsNullOrEmpty(client.FetchLicense("ANY-KEY")));
                    Assert.Contains("refused", ((Exception)client.ErrorLog[EntryType.ServerError]).Message);
                    Assert.False(client.IsInitialized);
                    Assert.False(client.Refresh());
                    Assert.NotEqual(EntryType.None, client.RunChecks());
                }
                finally
                {
                    process.Kill();
                }
            }
        }
    }
}
