using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Microsoft.Win32;

namespace App
{
    // The licence client's state: the record slots its reader (ReadRecord) and writer (Serialize) share under
    // their two sets of names, its storage (file or registry value), service address, status and error log.
    public partial class BinaryRecordWriter
    {
        // Record slots (writer names are the fields, reader names join them).
        internal BitFlags Flags;
        internal ItemTemplate LicenseLevel;
        internal DateTime StartDate = DateTime.MinValue;
        internal DateTime EndDate = DateTime.MaxValue;
        internal byte[] ExtraData = IconDataHolder132.IconData;
        internal byte[] LogData = IconDataHolder132.IconData;
        internal short UseLimit;
        internal short UseCount;
        internal short DayLimit;
        internal short DayCount;
        internal short Kind;
        internal short RunLimit;
        internal short RunCount;
        internal short InstanceLimit;
        internal string ProductText = EmptyStrings.Value;
        internal byte[] Salt;
        internal ReadFlags InfoFlags;
        internal AssemblyName ProductInfo;
        internal string ModuleNameList = EmptyStrings.Value;
        internal byte[] LicenseBits;
        internal TimeSpan Period;
        internal string ProtectedValue = EmptyStrings.Value;
        internal int Interval;
        internal SlotKind Mode;
        internal AccessMode Log;
        internal DateTime CheckDate = DateTime.MaxValue;
        internal byte[] RawRecord;

        internal DateTime ValidFrom { get { return StartDate; } set { StartDate = value; } }
        internal DateTime ValidUntil { get { return EndDate; } set { EndDate = value; } }
        internal byte[] SerialData { get { return ExtraData; } set { ExtraData = value; } }
        internal short Value1 { get { return UseLimit; } set { UseLimit = value; } }
        internal short Value2 { get { return UseCount; } set { UseCount = value; } }
        internal short Value3 { get { return DayLimit; } set { DayLimit = value; } }
        internal short Value4 { get { return DayCount; } set { DayCount = value; } }
        internal short Value5 { get { return Kind; } set { Kind = value; } }
        internal short Value6 { get { return RunLimit; } set { RunLimit = value; } }
        internal short Value7 { get { return RunCount; } set { RunCount = value; } }
        internal short Value8 { get { return InstanceLimit; } set { InstanceLimit = value; } }
        internal string Description { get { return ProductText; } set { ProductText = value; } }
        internal AssemblyName AssemblyName { get { return ProductInfo; } set { ProductInfo = value; } }
        internal ReadFlags AssemblyReadFlags { get { return InfoFlags; } set { InfoFlags = value; } }
        internal ref TimeSpan Duration { get { return ref Period; } }
        internal SlotKind Slot { get { return Mode; } set { Mode = value; } }
        internal DateTime ExpirationDate { get { return CheckDate; } set { CheckDate = value; } }

        // Key material, status and log.
        internal byte[] EncryptionKey = IconDataHolder132.IconData;
        private string data;
        private JobStatus edition;
        private StatusKind status;
        private EntryType logLevel = EntryType.NotLicensed;
        internal readonly Hashtable ErrorLog = new Hashtable();
        private string licenseCode;

        // Storage and service.
        private Step operation;
        private string baseDirectory;
        private string registryPath;
        private string displayName;
        private string baseUrl;
        public string ProductId { get; set; }
        public string OwnerName { get; set; }

        // Checks.
        private bool inProgress;
        private ManualResetEvent pollEvent;
        private Thread pollThread;
        private ManualResetEvent stopEvent;
        private Thread worker;
        internal ToggleState LastResult;
        private NamedWaitHandle namedHandle;
        private PollTimer checkTimer;
        private PollTimer limitTimer;
        private int limit;
        private bool locked;

        public Step StorageMode { get { return operation; } set { operation = value; } }
        public string FilePath { get { return BaseDirectory; } set { BaseDirectory = value; } }
        public string ServiceUrl { get { return baseUrl; } set { baseUrl = value; } }
        public string ServiceKey { get { return data; } set { if (!CryptoHelper.IsNullOrEmpty(value)) { Data = value; } } }
        public JobStatus Status { get { return edition; } set { edition = value; } }
        public EntryType LicenseState { get { return logLevel; } }
        public EntryType CurrentEntryType { get { return logLevel; } }

        private bool IsPlain { get { return edition == JobStatus.None; } }
        private bool IsEncrypted { get { return edition == JobStatus.Idle; } }
        private bool IsScrambled { get { return !IsPlain && !IsEncrypted; } }

        // A record has been read.
        public bool IsInitialized { get { return RawRecord != null; } }

        // The licence text: base64 of a record, read at once.
        public string LicenseCode
        {
            get { return licenseCode; }
            set
            {
                licenseCode = value;
                Reset();
                byte[] record = CryptoHelper.IsNullOrEmpty(value) ? null : CryptoHelper.Decode(value.Trim());
                if (record == null || record.Length < 4)
                {
                    return;
                }
                try
                {
                    ReadRecord(record);
                }
                catch (Exception ex)
                {
                    Reset();
                    ErrorLog[EntryType.Invalid] = ex;
                    return;
                }
                if (!Verify())
                {
                    MarkInvalid();
                }
            }
        }

        public string LicenseData { get { return LicenseCode; } set { LicenseCode = value; } }

        internal BinaryRecordWriter State { get { return this; } }
        internal BinaryRecordWriter Store { get { return this; } }

        internal bool HasDateLimit { get { return EndDate != DateTime.MaxValue; } }
        internal DateTime DateLimit { get { return EndDate; } }
        internal bool HasTrialLimit { get { return Period > TimeSpan.Zero; } }
        internal DateTime TrialEnd { get { return StartDate == DateTime.MinValue ? DateTime.MinValue + Period : StartDate + Period; } }
        internal bool IsExpired { get { DateTime now = DateTime.Now; return (HasDateLimit && now > DateLimit) || (HasTrialLimit && now > TrialEnd); } }

        // Usage counters and the limits they are held to (About shows them as five bars).
        internal bool LimitInstances { get { return InstanceLimit > 0; } }
        internal int InstanceCount { get { return Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length; } }
        internal bool LimitExecutions { get { return RunLimit > 0; } }
        internal int ExecutionCount { get { return RunCount; } }
        internal bool LimitDays { get { return DayLimit > 0; } }
        internal bool LimitRecords { get { return UseLimit > 0; } }
        internal int RecordCount { get { return UseCount; } }
        internal int UsageCount { get { return UseCount; } }
        internal bool LimitSize { get { return ExtraData != null && ExtraData.Length > 0; } }
        internal int SizeUsed { get { return ExtraData == null ? 0 : ExtraData.Length; } }
        internal int ElapsedCount { get { return (int)(DateTime.Now - referenceDate).TotalMinutes; } }
        private DateTime referenceDate { get { return StartDate; } }
        private ref DateTime lastRunDate { get { return ref CheckDate; } }
        private int maxRuns { get { return RunLimit; } }
        private int maxDays { get { return DayLimit; } }
        private int maxUsage { get { return UseLimit; } }
        private int handleAccess { get { return InstanceLimit; } }
        private int timerBase { get { return Interval; } }
        private int timerSeed { get { return Interval; } }
        private bool HasInterval { get { return Interval > 0; } }
        private bool CanPoll { get { return pollThread == null; } }
        private SettingsStore provider;
        // The client's own settings, kept in the record's data block.
        internal SettingsStore Provider { get { return provider ?? (provider = new SettingsStore(this)); } }

        private void Reset()
        {
            RawRecord = null;
            Flags = BitFlags.None;
            LicenseLevel = ItemTemplate.None;
            StartDate = DateTime.MinValue;
            EndDate = DateTime.MaxValue;
            ExtraData = IconDataHolder132.IconData;
            UseLimit = UseCount = DayLimit = DayCount = Kind = RunLimit = RunCount = InstanceLimit = 0;
            ProductText = EmptyStrings.Value;
            Salt = null;
            LicenseBits = null;
            Period = TimeSpan.Zero;
            ProtectedValue = EmptyStrings.Value;
            status = StatusKind.Unknown;
        }

        private void MarkInvalid()
        {
            status = StatusKind.Invalid;
        }

        // The record's signature (Salt) is the keyed digest of the record as Serialize signs it.
        private bool Verify()
        {
            if (!IsInitialized || CryptoHelper.IsNullOrEmpty(Salt) || CryptoHelper.IsNullOrEmpty(EncryptionKey))
            {
                status = StatusKind.Invalid;
                return false;
            }
            byte[] signature = Salt;
            byte[] expected;
            try
            {
                Salt = null;
                BitFlags saved = Flags;
                Flags = (BitFlags)((int)Flags & ConstantTable.GetConstant(33756));
                Flags = (BitFlags)((int)Flags & ConstantTable.GetConstant(33760));
                Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(33764));
                byte[] payload = Serialize();
                Flags = saved;
                expected = DataDecoder.Decode(EncryptionKey, payload);
            }
            finally
            {
                Salt = signature;
            }
            status = CryptoHelper.CompareBytes(expected, 0, signature, 0, expected.Length) && signature.Length == expected.Length ? StatusKind.Valid : StatusKind.Invalid;
            return status == StatusKind.Valid;
        }

        public bool Validate()
        {
            EnsureLoaded();
            return IsInitialized && Verify();
        }

        internal void EnsureLoaded()
        {
            if (!IsInitialized)
            {
                LoadLicense();
            }
        }

        // Reads the stored licence text from the file or registry value and reads its record.
        internal bool LoadLicense()
        {
            string text = null;
            try
            {
                if (operation == Step.File)
                {
                    if (File.Exists(BaseDirectory))
                    {
                        text = File.ReadAllText(BaseDirectory);
                    }
                }
                else if (operation == Step.Registry)
                {
                    RegistryKey key = MetricLoader.RootKey;
                    string valueName = EmptyStrings.Value;
                    if (TryOpenKey(ref key, ref valueName, RegistryPath, false))
                    {
                        using (key)
                        {
                            byte[] bytes = key.GetValue(valueName) as byte[];
                            text = bytes == null ? null : Encoding.UTF8.GetString(bytes);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog[EntryType.StorageError] = ex;
            }
            LicenseCode = text;
            return IsInitialized && status == StatusKind.Valid;
        }

        public virtual bool Refresh()
        {
            return LoadLicense();
        }

        public virtual void ApplyProxy(HttpWebRequest request)
        {
        }

        private void ConfigureRequest(HttpWebRequest request)
        {
            ApplyProxy(request);
        }

        // Machine name and user, when the hardware cannot be read.
        public virtual byte[] GetHostFingerprint()
        {
            return Encoding.UTF8.GetBytes(Environment.MachineName + "\\" + Environment.UserName);
        }

        internal string GetMachineId()
        {
            return CryptoHelper.ComputeHash(Convert.ToBase64String(GetHostFingerprint()));
        }

        internal string GetLicenseKey()
        {
            return licenseCode;
        }

        internal void Close()
        {
            StopCheckTimer();
            StopLimitTimer();
            if (stopEvent != null)
            {
                stopEvent.Set();
            }
            if (pollEvent != null)
            {
                pollEvent.Set();
            }
            if (namedHandle != null)
            {
                if (!locked)
                {
                    namedHandle.Semaphore.Release();
                }
                namedHandle.Dispose();
                namedHandle = null;
            }
        }

        // SettingsStore keeps its values in the record's data block.
        internal byte[] Read()
        {
            return ExtraData;
        }

        internal void Write(byte[] bytes)
        {
            ExtraData = bytes;
        }

        // "Name#value#Name#value" fields of the protected value.
        internal Hashtable ParseFields(string separator)
        {
            Hashtable fields = new Hashtable();
            string text = Validate() ? DecryptValue() : null;
            if (string.IsNullOrEmpty(text))
            {
                return fields;
            }
            string[] parts = text.Split(new string[] { separator }, StringSplitOptions.None);
            for (int i = 0; i + 1 < parts.Length; i += 2)
            {
                fields[parts[i]] = parts[i + 1];
            }
            return fields;
        }

        private bool IsPollingEnabled()
        {
            return HasInterval && !CryptoHelper.IsNullOrEmpty(baseUrl);
        }

        private bool IsWorkerEnabled()
        {
            return Mode != SlotKind.None;
        }

        private bool IsDesignMode()
        {
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }

        // Asks the server for the licence again every Interval minutes.
        private void PollLoop()
        {
            inProgress = true;
            while (!pollEvent.WaitOne(Interval * 60000))
            {
                string text = FetchLicense(GetLicenseKey() ?? string.Empty);
                if (!CryptoHelper.IsNullOrEmpty(text))
                {
                    LicenseCode = text;
                }
            }
            inProgress = false;
        }

        // Re-validates the record every Interval minutes.
        private void RunLoop()
        {
            while (!stopEvent.WaitOne(Interval * 60000))
            {
                LastResult = Validate() ? ToggleState.On : ToggleState.Off;
            }
        }

        private void LoadState()
        {
            EnsureLoaded();
        }

        private bool IsSessionActive()
        {
            return System.Windows.Forms.SystemInformation.TerminalServerSession;
        }

        private void ApplySettings()
        {
            Provider.Initialize();
        }

        // The record's host digest (its data block) matches this machine.
        private bool CheckHost()
        {
            return CryptoHelper.CompareBytes(ExtraData, 0, Encoding.UTF8.GetBytes(GetMachineId()), 0, ExtraData.Length);
        }

        private void SetLocked(bool value)
        {
            locked = value;
        }

        private void OnCheckTimer(object sender, EventArgs e)
        {
            logLevel = RunChecks();
        }

        private void OnLimitTimer(object sender, EventArgs e)
        {
            logLevel |= EntryType.TimeLimit;
        }

        private void StopCheckTimer()
        {
            if (checkTimer != null)
            {
                checkTimer.Dispose();
                checkTimer = null;
            }
        }

        private void StopLimitTimer()
        {
            if (limitTimer != null)
            {
                limitTimer.Dispose();
                limitTimer = null;
            }
        }

        // The record's product info names this program's assembly.
        private bool VerifyAssembly()
        {
            return ProductInfo != null && AssemblyName.ReferenceMatchesDefinition(ProductInfo, Assembly.GetExecutingAssembly().GetName());
        }

        // Every module the record lists sits beside the program.
        private bool VerifyFiles()
        {
            if (string.IsNullOrEmpty(ModuleNameList))
            {
                return true;
            }
            string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            foreach (string name in ModuleNameList.Split(';'))
            {
                if (name.Length > 0 && !File.Exists(Path.Combine(folder, name)))
                {
                    return false;
                }
            }
            return true;
        }

        // Every module the record lists is loaded in this process.
        private bool RunModuleScan()
        {
            if (string.IsNullOrEmpty(ModuleNameList))
            {
                return true;
            }
            foreach (string name in ModuleNameList.Split(';'))
            {
                bool found = false;
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    found |= string.Equals(assembly.GetName().Name + ".dll", name, StringComparison.OrdinalIgnoreCase) || string.Equals(assembly.GetName().Name + ".exe", name, StringComparison.OrdinalIgnoreCase);
                }
                if (name.Length > 0 && !found)
                {
                    return false;
                }
            }
            return true;
        }

        // The clock stands after the record's issue date.
        private bool CheckClock()
        {
            return DateTime.Now >= StartDate;
        }

        // A debugger is attached.
        private bool RunEnvironmentCheck()
        {
            return Debugger.IsAttached;
        }
    }
}
