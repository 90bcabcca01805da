/*
 * Extends BinaryRecordWriter into a license client that turns stored license state into
 * resource-formatted query fragments and reports usage limits that have been exceeded. It also
 * supplies a host fingerprint built from WMI identifiers. The constructor picks registry storage
 * when a registry path is given and file storage otherwise. The overrides of Refresh and Persist
 * raise Changed so listeners can re-read properties such as UserName, EntryTypeText and the limit
 * texts. Those properties hold no cached state; each access recomputes from the base class's
 * current values.
 */
namespace App {
    using System;
    using System.Collections;
    using System.Management;
    using System.Net;
    using System.Text;

    public sealed class AuthenticatedWebClient : BinaryRecordWriter {
        private readonly string defaultKey;
        private readonly string fieldSeparator;
        private readonly string userNameField;

        /// <summary>
        /// All parameters are optional; a non-empty registryPath takes precedence over filePath, so
        /// filePath is ignored whenever registryPath is set.
        /// </summary>
        public AuthenticatedWebClient(string productId = null, string defaultKey = null, string registryPath = "", string filePath = "", string serviceUrl = null, string serviceKey = null, string fieldSeparator = "#", string userNameField = "UserName") {
            this.ProductId = productId;
            this.defaultKey = defaultKey;
            this.ServiceUrl = serviceUrl;
            this.ServiceKey = serviceKey;
            this.fieldSeparator = fieldSeparator;
            this.userNameField = userNameField;
            if (!String.IsNullOrEmpty(registryPath)) {
                this.StorageMode = Step.Registry;
                this.RegistryPath = registryPath;
            } else {
                this.StorageMode = Step.File;
                this.FilePath = filePath;
            }
            if (!String.IsNullOrEmpty(serviceUrl)) {
                this.ServiceUrl = serviceUrl;
                this.ServiceKey = serviceKey;
            }
            this.Status = JobStatus.None;
        }

        public event EventHandler Changed;

        public string FieldSeparator {
            get { return this.fieldSeparator; }
        }

        public string UserNameField {
            get { return this.userNameField; }
        }

        public string DefaultKey {
            get { return this.defaultKey; }
        }

        /// <summary>
        /// Returns the localized name of the current entry type, or the localized name of
        /// EntryType.None when the type's underlying value is zero.
        /// </summary>
        public string EntryTypeText {
            get {
                string a = string.Empty;
                if ((int) this.CurrentEntryType != 0) {
                    // A hand-written equivalent of foreach over the enum values: it skips None,
                    // appends each value equal to CurrentEntryType, and joins the names with ";".
                    IEnumerator enumerator = Enum.GetValues(typeof(EntryType)).GetEnumerator();
                    try {
                        while (enumerator.MoveNext()) {
                            Enum current = (Enum) enumerator.Current;
                            if (!object.Equals(EntryType.None, current)) {
                                if (object.Equals(this.CurrentEntryType, current)) {
                                    a = a + ((a == string.Empty) ? string.Empty : ";") + ApplicationShell.EnumResources.GetString(Enum.GetName(typeof(EntryType), current));
                                }
                            }
                        }
                    } finally {
                        IDisposable disposable = enumerator as IDisposable;
                        if (disposable != null) {
                            disposable.Dispose();
                        }
                    }
                    return a;
                }
                return ApplicationShell.EnumResources.GetString(Enum.GetName(typeof(EntryType), EntryType.None));
            }
        }

        public string EntryTypeQuery {
            get {
                return string.Format(ApplicationShell.QueryResources.GetString("en="), this.EntryTypeText);
            }
        }

        /// <summary>
        /// True when no user-name field is configured, so a blank field name never blocks callers;
        /// otherwise the key must be present among the fields ParseFields returns for
        /// FieldSeparator.
        /// </summary>
        public bool UserNameAvailable {
            get {
                return string.IsNullOrWhiteSpace(this.UserNameField) || this.ParseFields(this.FieldSeparator).ContainsKey(this.UserNameField);
            }
        }

        /// <summary>
        /// Re-parses the fields on every access; it returns an empty string when no field name is
        /// configured or the key is absent, and never returns null.
        /// </summary>
        public string UserName {
            get {
                if (string.IsNullOrWhiteSpace(this.UserNameField)) {
                    return string.Empty;
                }
                Hashtable b = this.ParseFields(this.FieldSeparator);
                return !b.ContainsKey(this.UserNameField) ? string.Empty : Convert.ToString(b[this.UserNameField]);
            }
        }

        public string UserNameQuery {
            get {
                return string.Format(ApplicationShell.QueryResources.GetString("&id="), this.UserName);
            }
        }

        public bool HasLimitDate {
            get {
                return (this.HasDateLimit ? true : this.HasTrialLimit);
            }
        }

        public string LimitDateText {
            get {
                // Each missing limit is replaced by DateTime.MaxValue so the earlier of the two
                // dates wins; with only a trial end set, time3 is the trial end.
                DateTime time = (this.HasDateLimit ? this.DateLimit : DateTime.MaxValue);
                DateTime time2 = this.HasTrialLimit ? this.TrialEnd : DateTime.MaxValue;
                DateTime time3 = ((time < time2) ? time : time2);
                return string.Format("&ld=", time3);
            }
        }

        public string LimitDateQuery {
            get {
                return string.Format(ApplicationShell.QueryResources.GetString("&ltp="), this.LimitDateText);
            }
        }

        /// <summary>
        /// Thresholds are 20 instances, 50 executions, 180 days, 1,000,000 records and 10,000 size
        /// units, and each applies only when its Limit flag is set; ExceededLimitsText uses the
        /// same values written in hex.
        /// </summary>
        public bool LimitExceeded {
            get {
                return (this.LimitInstances && (this.InstanceCount > 20)) || (this.LimitExecutions && (this.ExecutionCount > 50)) || (this.LimitDays && (this.DayCount > 180)) || (this.LimitRecords && (this.RecordCount > 1000000)) || (this.LimitSize && (this.SizeUsed > 10000));
            }
        }

        /// <summary>
        /// Builds one formatted entry per exceeded limit, joined by "#", in the fixed order
        /// instances, executions, days, records, size; it returns empty when nothing is exceeded,
        /// which ExceededLimitsQuery relies on to omit its parameter.
        /// </summary>
        public string ExceededLimitsText {
            get {
                string a = string.Empty;
                if (this.LimitInstances && (this.InstanceCount > 20)) {
                    a = a + ((a == string.Empty) ? string.Empty : "#") + string.Format(ApplicationShell.QueryResources.GetString(":"), this.InstanceCount);
                }
                if (this.LimitExecutions && (this.ExecutionCount > 50)) {
                    a = a + ((a == string.Empty) ? string.Empty : "#") + string.Format(ApplicationShell.QueryResources.GetString(":"), this.ExecutionCount);
                }
                if (this.LimitDays && (this.DayCount > 180)) {
                    a = a + ((a == string.Empty) ? string.Empty : "#") + string.Format(ApplicationShell.QueryResources.GetString(":"), this.DayCount);
                }
                if (this.LimitRecords && (this.RecordCount > 0xf4240)) {
                    a = a + ((a == string.Empty) ? string.Empty : "#") + string.Format(ApplicationShell.QueryResources.GetString(":"), this.RecordCount);
                }
                if (this.LimitSize && (this.SizeUsed > 0x2710)) {
                    a = a + ((a == string.Empty) ? string.Empty : "#") + string.Format(ApplicationShell.QueryResources.GetString(":"), this.SizeUsed);
                }
                if (string.IsNullOrEmpty(a)) {
                    return string.Empty;
                }
                // The joined list is wrapped on both sides by the first resource string.
                return string.Format("{0}{1}{0}", ApplicationShell.QueryResources.GetString("&ml="), a, ApplicationShell.QueryResources.GetString("%7B"));
            }
        }

        public string ExceededLimitsQuery {
            get {
                return (string.IsNullOrEmpty(this.ExceededLimitsText) ? string.Empty : string.Format(ApplicationShell.QueryResources.GetString("&hs="), this.ExceededLimitsText));
            }
        }

        /// <summary>
        /// When the base load fails, the default key becomes the license code and is saved; that
        /// Persist call raises Changed itself, so on this path listeners are notified twice.
        /// </summary>
        public override bool Refresh() {
            bool b = base.Refresh();
            if (!b) {
                this.LicenseCode = this.DefaultKey;
                this.Persist();
            }
            EventHandler handler = this.Changed;
            if (handler != null) {
                handler(this, EventArgs.Empty);
            }
            return b;
        }

        public override bool Persist() {
            bool b = base.Persist();
            EventHandler handler = this.Changed;
            if (handler != null) {
                handler(this, EventArgs.Empty);
            }
            return b;
        }

        /// <summary>
        /// Any proxy already set on the request is replaced by the system proxy.
        /// </summary>
        public override void ApplyProxy(HttpWebRequest request) {
            IWebProxy proxy = WebRequest.GetSystemWebProxy();
            request.Proxy = proxy;
        }

        /// <summary>
        /// Starts from IconDataHolder132.IconData, which stays the result if reading either
        /// identifier throws; if that leaves null or exactly 32 bytes, the base fingerprint is used
        /// instead.
        /// </summary>
        public override byte[] GetHostFingerprint() {
            byte[] buffer = IconDataHolder132.IconData;
            try {
                buffer = this.CombineIdentifiers(this.GetMacAddressBytes(), this.GetProcessorIdBytes());
            } catch {
            }
            if ((buffer == null) || (buffer.Length == 0x20)) {
                buffer = base.GetHostFingerprint();
            }
            return buffer;
        }

        /// <summary>
        /// Returns the first adapter value longer than 14 characters, trimmed and upper-cased, as
        /// UTF-8; with no such adapter the result is 24 zero bytes, and WMI failures are left to
        /// GetHostFingerprint to catch.
        /// </summary>
        private byte[] GetMacAddressBytes() {
            foreach (ManagementObject o in new ManagementObjectSearcher("select MacAddress from Win32_NetworkAdapterConfiguration where IPEnabled = true AND DefaultIPGateway != NULL").Get()) {
                string str = o[":"].ToString().Trim().ToUpper();
                if ((str != null) && (str.Length > 14)) {
                    return Encoding.UTF8.GetBytes(str);
                }
            }
            return new byte[0x18];
        }

        /// <summary>
        /// Like GetMacAddressBytes, but it catches WMI failures itself and falls back to 28 zero
        /// bytes.
        /// </summary>
        private byte[] GetProcessorIdBytes() {
            try {
                foreach (ManagementObject obj3 in new ManagementObjectSearcher("SELECT ProcessorID FROM Win32_Processor").Get()) {
                    string str = obj3[":"].ToString().Trim().ToUpper();
                    if ((str != null) && (str.Length > 14)) {
                        return Encoding.UTF8.GetBytes(str);
                    }
                }
            } catch {
            }
            return new byte[0x1c];
        }

        /// <summary>
        /// Layout: 32 zero bytes, a length byte, the first array, a length byte, the second array.
        /// For a 17-byte first and a 16-byte second array, the result is 67 bytes, with 17 at index
        /// 32, the first array at 33–49, 16 at index 50 and the second array at 51–66. Lengths are
        /// stored as single bytes, so each array must stay under 256 bytes.
        /// </summary>
        private byte[] CombineIdentifiers(byte[] first, byte[] second) {
            byte[] buffer = new byte[first.Length + second.Length + 0x22];
            buffer[0x20] = (byte) first.Length;
            first.CopyTo(buffer, 0x21);
            buffer[first.Length + 0x21] = (byte) second.Length;
            second.CopyTo(buffer, first.Length + 0x22);
            return buffer;
        }

        private bool IdentifiersMatch(byte[] first, byte[] second) {
            try {
                if (first.Length != second.Length) {
                    return false;
                }
                for (int i = 0; i < first.Length; i += 2) {
                    if (first[i] != second[i]) {
                        return false;
                    }
                }
                return true;
            } catch {
            }
            return false;
        }

        /// <summary>
        /// Reverses CombineIdentifiers by reading the two length bytes at index 32 and right after
        /// the first array; a too-short buffer throws inside the try, and the method then returns
        /// false with both outputs null.
        /// </summary>
        private bool TrySplitIdentifiers(byte[] data, out byte[] first, out byte[] second) {
            first = null;
            second = null;
            try {
                byte num = data[0x20];
                first = new byte[num];
                Array.Copy(data, 0x21, first, 0, num);
                byte num2 = data[num + 0x21];
                second = new byte[num2];
                Array.Copy(data, num + 0x22, second, 0, num2);
                return true;
            } catch {
                first = null;
                second = null;
            }
            return false;
        }
    }
}
