/*
 * Keeps settings in a hashtable and persists them through a BinaryRecordWriter as a flat run of
 * escaped, separator-terminated text entries. SerializeValues feeds each key and then its value
 * into a SettingsBuffer, and Save hands the buffer's bytes to the backend. Load reads the bytes
 * back, and DeserializeValues rebuilds Values from the pieces that SplitLines cuts out. Empty
 * strings and one reserved marker string are rewritten on the way out and restored on the way in.
 * Every method reports its captured locals to ErrorReporter and rethrows.
 */
namespace App {
    internal sealed partial class SettingsStore {
        internal BinaryRecordWriter Backend;
        internal System.Collections.Hashtable Values;
        /// <summary>
        /// Guards EnsureLoaded. It is set in the constructor, at the start of Load and after
        /// EnsureLoaded's load, each time from a ConstantTable entry rather than a literal.
        /// </summary>
        bool loaded;
        public SettingsStore(BinaryRecordWriter backend) {
            this.Values = new System.Collections.Hashtable();
            this.loaded = ConstantTable.GetConstant(36752) != 0;
            this.Backend = backend;
        }
        void EnsureLoaded() {
            try {
                // Loads only while the flag says not loaded, so repeated Initialize calls read the
                // backend at most as often as the flag allows.
                if (!this.loaded) {
                    this.Load();
                    this.loaded = ConstantTable.GetConstant(36684) != 0;
                }
            } catch (System.Exception ex) {
                ErrorReporter.LogWaitError(ex, this);
                // throw; rethrows the original exception with its stack trace, so callers see the
                // same failure after it has been logged.
                throw;
            }
        }
        /// <summary>
        /// Unlike EnsureLoaded, this ignores the flag and always reads the backend again.
        /// </summary>
        public void Reload() {
            try {
                this.Load();
            } catch (System.Exception ex) {
                ErrorReporter.LogWaitError(ex, this);
                throw;
            }
        }
        /// <summary>
        /// Returns a value read from ConstantTable whatever was written, so a failure shows up as
        /// an exception, not as the return value.
        /// </summary>
        internal bool Save() {
            byte[] data = default;
            try {
                data = this.SerializeValues();
                if (data == null) {
                    // A null serialization is replaced by a freshly created array of a constant
                    // size, so the backend is still written.
                    data = ByteArrays.Create(ConstantTable.GetConstant(36688));
                }
                if (data != null) {
                    this.Backend.Write(data);
                }
                return ConstantTable.GetConstant(36692) != 0;
            } catch (System.Exception ex) {
                ErrorReporter.ReportWithValue(ex, this, data);
                throw;
            }
        }
        internal void Load() {
            byte[] data = default;
            try {
                // The flag changes before reading, so it keeps this value even when Read or
                // DeserializeValues throws.
                this.loaded = ConstantTable.GetConstant(36696) != 0;
                data = this.Backend.Read();
                if (data != null) {
                    // Data no longer than this threshold is ignored, and Values is left as it was.
                    if ((int)ByteArrayLengths.GetLength(data) > ConstantTable.GetConstant(36700)) {
                        this.DeserializeValues(data);
                    }
                }
            } catch (System.Exception ex) {
                ErrorReporter.ReportWithValue(ex, this, data);
                throw;
            }
        }
        internal void Persist() {
            try {
                // Discards Save's result; Flush does the same.
                this.Save();
            } catch (System.Exception ex) {
                ErrorReporter.LogWaitError(ex, this);
                throw;
            }
        }
        internal void Initialize() {
            try {
                this.EnsureLoaded();
            } catch (System.Exception ex) {
                ErrorReporter.LogWaitError(ex, this);
                throw;
            }
        }
        internal void Flush() {
            try {
                this.Save();
            } catch (System.Exception ex) {
                ErrorReporter.LogWaitError(ex, this);
                throw;
            }
        }
        byte[] SerializeValues() {
            SettingsBuffer buffer = default;
            string key = default;
            object value = default;
            System.Collections.IEnumerator keys = default;
            System.IDisposable disposable = default;
            try {
                buffer = new SettingsBuffer();
                // Obtains an enumerator over Values. The finally block below disposes it if it
                // implements IDisposable, even when an append throws.
                keys = Holder010.Invoke(ImageResizer.Invoke(this.Values));
                try {
                    while (InstanceHolder0313.Invoke(keys)) {
                        key = StringCasts.Cast(InstanceHolder063.Invoke(keys));
                        // The key is appended first and its value right after, so the written
                        // entries alternate key, value, key, value.
                        buffer.AppendEntry(InstanceHolder1322.Invoke(key));
                        value = CoveVault.Invoke(this.Values, key);
                        SettingsBuffer target = buffer;
                        string text;
                        // Null values are replaced by EmptyStrings.Value, so AppendEntry never
                        // receives null from this loop.
                        if (value != null) {
                            text = InstanceHolder086.Invoke(value);
                        } else {
                            text = EmptyStrings.Value;
                        }
                        target.AppendEntry(text);
                    }
                } finally {
                    disposable = DisposableTryCasts.TryCast(keys);
                    if (disposable != null) {
                        ComponentDisposer.Invoke(disposable);
                    }
                }
                // Runs only after every entry is appended, which matters because ToBytes caches
                // its result.
                return buffer.ToBytes();
            } catch (System.Exception ex) {
                ErrorReporter.ReportWithSixValues(ex, this, buffer, key, value, keys, disposable);
                throw;
            }
        }
        void DeserializeValues(byte[] data) {
            string text = default;
            System.Collections.ArrayList parts = default;
            int index = default;
            try {
                InstanceHolder50.Invoke(this.Values);
                if (data != null) {
                    // Decodes the whole array, from the ConstantTable offset through its full
                    // length, into one string.
                    text = InstanceHolder064.Invoke(InstanceHolder0132.Call(), data, ConstantTable.GetConstant(36704), (int)ByteArrayLengths.GetLength(data));
                    parts = SettingsStore.SplitLines(text);
                    index = ConstantTable.GetConstant(36708);
                    while (index < SelfHolder122.Invoke(parts)) {
                        // Passes Values together with the part at index and the part a constant
                        // step after it; because SerializeValues writes each key followed by its
                        // value, these positions follow that key, value order.
                        InstanceHolder056.Invoke(this.Values, InstanceHolder0734.Invoke(parts, index), InstanceHolder0734.Invoke(parts, index + ConstantTable.GetConstant(36712)));
                        index += ConstantTable.GetConstant(36716);
                    }
                }
            } catch (System.Exception ex) {
                ErrorReporter.ReportWithFiveValues(ex, this, data, text, parts, index);
                throw;
            }
        }
        /// <summary>
        /// Cuts text at each unescaped separator character and unescapes each piece; null or empty
        /// text returns an empty list.
        /// </summary>
        internal static System.Collections.ArrayList SplitLines(string text) {
            System.Collections.ArrayList lines = default;
            int position = default, start = default, separatorIndex = default;
            string rest = default, line = default;
            try {
                lines = InstanceHolder242.Call();
                if (text == null || Holder009.Invoke(text) == 0) {
                    return lines;
                }
                position = ConstantTable.GetConstant(36720);
                start = position;
                while (position < Holder009.Invoke(text)) {
                    // Searches for the separator from position, not from start, so escaped
                    // separators already skipped are not found again.
                    separatorIndex = InstanceHolder1115.Invoke(text, (char)ConstantTable.GetConstant(36724), position);
                    // With no further separator, the remaining tail is unescaped and added as the
                    // last piece, so text without a trailing separator still yields its final
                    // entry.
                    if (separatorIndex == ConstantTable.GetConstant(36728)) {
                        rest = StringReplacer.ReplaceString(text, position, Holder009.Invoke(text) - position);
                        rest = CryptoHelper.Unescape(rest);
                        Holder0722.Invoke(lines, rest);
                        break;
                    }
                    // A separator preceded by a particular character counts as escaped: position
                    // moves past it while start stays put, so the piece grows until an unescaped
                    // separator is found.
                    if (separatorIndex > ConstantTable.GetConstant(36732)) {
                        if (StringCharAt.Invoke(text, separatorIndex - ConstantTable.GetConstant(36736)) == ConstantTable.GetConstant(36740)) {
                            position = separatorIndex + ConstantTable.GetConstant(36744);
                            continue;
                        }
                    }
                    // A separator right at start means a zero-length piece, such as AppendEntry
                    // writes for a null value; it is added as InstanceHolder21.SharedObject.
                    if (separatorIndex == start) {
                        Holder0722.Invoke(lines, InstanceHolder21.SharedObject);
                    } else {
                        line = StringReplacer.ReplaceString(text, start, separatorIndex - start);
                        line = CryptoHelper.Unescape(line);
                        // Undoes AppendEntry's marker mapping: DecodeChunk(80122) becomes an empty
                        // string, and DecodeChunk(80125) becomes DecodeChunk(80122).
                        if (InstanceHolder135.Call(line, ResourceStrings.DecodeChunk(80122))) {
                            line = string.Empty;
                        } else if (InstanceHolder135.Call(line, ResourceStrings.DecodeChunk(80125))) {
                            line = ResourceStrings.DecodeChunk(80122);
                        }
                        Holder0722.Invoke(lines, line);
                    }
                    // The next piece begins just after the separator; start is reset here, not at
                    // escaped separators.
                    position = separatorIndex + ConstantTable.GetConstant(36748);
                    start = position;
                }
                return lines;
            } catch (System.Exception ex) {
                ErrorReporter.ReportWithSevenValues(ex, text, lines, position, start, separatorIndex, rest, line);
                throw;
            }
        }
    }
    /// <summary>
    /// Accumulates separator-terminated encoded entries in a MemoryStream, using Buffer as a
    /// reusable scratch array for each entry's encoded bytes.
    /// </summary>
    internal sealed class SettingsBuffer {
        internal System.IO.MemoryStream Stream;
        internal byte[] CachedBytes;
        internal byte[] Buffer = ByteArrays.Create(ConstantTable.GetConstant(36796));
        internal SettingsBuffer() {
            this.Stream = new System.IO.MemoryStream();
        }
        /// <summary>
        /// Encoded once per type; every entry written ends with these bytes.
        /// </summary>
        static byte[] separatorBytes = Holder022.Invoke(InstanceHolder0132.Call(), CryptoHelper.Separator);
        static byte[] emptyMarkerBytes = Holder022.Invoke(InstanceHolder0132.Call(), ResourceStrings.DecodeChunk(80122));
        internal void AppendEntry(string value) {
            int length = default, written = default;
            try {
                // Null writes only the separator, which gives the zero-length piece SplitLines
                // reports as InstanceHolder21.SharedObject.
                if (value == null) {
                    InstanceHolder1303.Invoke(Stream, separatorBytes, ConstantTable.GetConstant(36756), (int)ByteArrayLengths.GetLength(separatorBytes));
                    return;
                }
                // An empty string writes the marker before the separator, so on reading it is told
                // apart from null and mapped back to an empty string.
                if (Holder009.Invoke(value) == 0) {
                    InstanceHolder1303.Invoke(Stream, emptyMarkerBytes, ConstantTable.GetConstant(36760), (int)ByteArrayLengths.GetLength(emptyMarkerBytes));
                    InstanceHolder1303.Invoke(Stream, separatorBytes, ConstantTable.GetConstant(36764), (int)ByteArrayLengths.GetLength(separatorBytes));
                    return;
                }
                // A value that is exactly DecodeChunk(80122) is swapped for DecodeChunk(80125) so
                // that it is not read back as an empty string; the length test against a constant
                // comes before the comparison.
                if (Holder009.Invoke(value) == ConstantTable.GetConstant(36768)) {
                    if (InstanceHolder135.Call(value, ResourceStrings.DecodeChunk(80122))) {
                        value = ResourceStrings.DecodeChunk(80125);
                    }
                }
                // Escaped before encoding; SplitLines unescapes each piece only after cutting it
                // at unescaped separators.
                value = CryptoHelper.Escape(value);
                length = Holder1072.Invoke(InstanceHolder0132.Call(), value);
                // The scratch array is replaced only when it is too small, with a size computed
                // from the needed length and the current size scaled by a constant, so it is
                // otherwise reused across entries.
                if (length > (int)ByteArrayLengths.GetLength(Buffer)) {
                    Buffer = ByteArrays.Create(MetricTracker.Call(length, (int)ByteArrayLengths.GetLength(Buffer) * ConstantTable.GetConstant(36772)));
                }
                written = InstanceHolder1256.Invoke(InstanceHolder0132.Call(), value, ConstantTable.GetConstant(36776), Holder009.Invoke(value), Buffer, ConstantTable.GetConstant(36780));
                // Copies only the bytes written for this entry, not the whole scratch array.
                InstanceHolder1303.Invoke(Stream, Buffer, ConstantTable.GetConstant(36784), written);
                InstanceHolder1303.Invoke(Stream, separatorBytes, ConstantTable.GetConstant(36788), (int)ByteArrayLengths.GetLength(separatorBytes));
            } catch (System.Exception ex) {
                ErrorReporter.ReportWithFourValues(ex, this, value, length, written);
                throw;
            }
        }
        internal byte[] ToBytes() {
            try {
                // Once a result is cached it is returned on every later call, so entries appended
                // afterwards do not appear; call this only after the last AppendEntry.
                if (this.CachedBytes != null) {
                    return this.CachedBytes;
                }
                // When the stream check equals a constant, IconDataHolder132.IconData is returned
                // and nothing is cached.
                if (Holder0612.Invoke(this.Stream) == ConstantTable.GetConstant(36792)) {
                    return IconDataHolder132.IconData;
                }
                this.CachedBytes = Holder137.Invoke(this.Stream);
                return this.CachedBytes;
            } catch (System.Exception ex) {
                ErrorReporter.LogWaitError(ex, this);
                throw;
            }
        }
        /// <summary>
        /// Overrides the cache so that ToBytes returns data as given without reading the stream;
        /// passing null makes ToBytes read the stream again.
        /// </summary>
        internal void SetBytes(byte[] data) {
            try {
                this.CachedBytes = data;
            } catch (System.Exception ex) {
                ErrorReporter.ReportWithValue(ex, this, data);
                throw;
            }
        }
    }
}
