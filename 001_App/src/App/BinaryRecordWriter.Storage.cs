/*
 * Stores or removes a license code in a file or a registry value, depending on the operation
 * field, and loads incoming data text into the license state. For the registry case, Persist and
 * Remove start from RegistryPath and call TryOpenKey to split it into a hive root, subkey and
 * value name. After a failure they retry with the path from NextPathSegment until it returns null
 * or the action succeeds. Errors inside either operation go to ErrorLog and the method returns its
 * flag; only errors outside that scope are passed to ErrorReporter and rethrown.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace App
{
	public partial class BinaryRecordWriter
	{
		/// <summary>
		/// Builds the retry path for the registry loops. If path matches a pattern, that pattern is
		/// replaced by a second string; otherwise EmptyStrings.Value is returned. The loops in
		/// Persist and Remove stop on success or when this returns null.
		/// </summary>
		private string NextPathSegment(string path)
		{
			try
			{
				if (GarnetHolder.Matches(path, ResourceStrings.DecodeChunk(77771)))
				{
					return Holder047.Replace(path, ResourceStrings.DecodeChunk(77771), ResourceStrings.DecodeChunk(77792));
				}
				return EmptyStrings.Value;
			}
			catch (Exception ex)
			{
				ErrorReporter.LogError1Arg(ex, this, path);
				throw;
			}
		}

		[MethodImpl(MethodImplOptions.PreserveSig)]
		public virtual bool Persist()
		{
			// Locals are declared before the try so the outer handler can report all of them,
			// whatever step failed.
			bool result = false;
			StreamWriter writer = null;
			RegistryKey key = null;
			string valueName = null;
			string path = null;
			RegistryKey openedKey = null;
			byte[] bytes = null;
			Exception keyError = null;
			Exception error = null;
			try
			{
				// The starting flag comes from the constant table. The loop below breaks as soon
				// as a later assignment makes it true.
				result = ConstantTable.GetConstant(34772) != 0;
				try
				{
					if ((int)operation == ConstantTable.GetConstant(34776))
					{
						// The writer is disposed in the finally even if the write throws, so the
						// file handle is released on failure.
						writer = InstanceHolder22.CreateWriter(BaseDirectory);
						try
						{
							InstanceHolder091.Write(writer, LicenseCode);
							result = ConstantTable.GetConstant(34780) != 0;
						}
						finally
						{
							if (writer != null)
							{
								ComponentDisposer.Dispose(writer);
							}
						}
					}
					if ((int)operation == ConstantTable.GetConstant(34784))
					{
						// Both key and valueName are passed by ref and replaced by TryOpenKey, so
						// these are only starting values.
						key = MetricLoader.RootKey;
						valueName = EmptyStrings.Value;
						path = RegistryPath;
						do
						{
							try
							{
								if (TryOpenKey(ref key, ref valueName, path, ConstantTable.GetConstant(34788) != 0))
								{
									// The opened subkey is disposed after the write, including
									// when SetValue throws.
									openedKey = key;
									try
									{
										bytes = Holder022.GetBytes(InstanceHolder0132.GetEncoding(), LicenseCode);
										Holder1022.SetValue(key, valueName, bytes);
										result = ConstantTable.GetConstant(34792) != 0;
										InstanceHolder056.Set(ErrorLog, (EntryType)ConstantTable.GetConstant(34796), InstanceHolder21.SharedObject);
									}
									finally
									{
										if (openedKey != null)
										{
											ComponentDisposer.Dispose(openedKey);
										}
									}
								}
							}
							catch (Exception ex)
							{
								// A failure here is caught for each attempt and logged, so the
								// loop can go on to the next path instead of leaving Persist.
								keyError = ex;
								InstanceHolder056.Set(ErrorLog, (EntryType)ConstantTable.GetConstant(34800), keyError);
							}
							if (result)
							{
								break;
							}
							// Reached only when this attempt did not succeed. The loop then
							// retries with the path NextPathSegment derives from the current one.
							path = NextPathSegment(path);
						}
						while (path != null);
					}
					if ((int)operation == ConstantTable.GetConstant(34804))
					{
						// This operation value always throws. The catch below logs the exception,
						// so Persist still returns the current flag.
						throw DefaultHolder113.CreateException(ResourceStrings.DecodeChunk(77847));
					}
				}
				catch (Exception ex)
				{
					error = ex;
					InstanceHolder056.Set(ErrorLog, (EntryType)ConstantTable.GetConstant(34808), error);
				}
				return result;
			}
			catch (Exception ex)
			{
				// Only failures outside the inner catch get here, for example an error while
				// writing to ErrorLog.
				ErrorReporter.LogError10Args(ex, this, result, writer, key, valueName, path, openedKey, bytes, keyError, error);
				throw;
			}
		}

		[MethodImpl(MethodImplOptions.PreserveSig)]
		public virtual bool Remove()
		{
			bool result = false;
			RegistryKey key = null;
			string valueName = null;
			string path = null;
			RegistryKey openedKey = null;
			Exception keyError = null;
			Exception error = null;
			try
			{
				result = ConstantTable.GetConstant(34812) != 0;
				try
				{
					if ((int)operation == ConstantTable.GetConstant(34816))
					{
						// Any error while checking or deleting the directory is discarded without
						// logging, and the flag keeps its earlier value.
						try
						{
							if (InstanceHolder103.Exists(BaseDirectory))
							{
								Sentinel142.Delete(BaseDirectory);
								result = ConstantTable.GetConstant(34820) != 0;
							}
						}
						catch
						{
						}
					}
					if ((int)operation == ConstantTable.GetConstant(34824))
					{
						key = MetricLoader.RootKey;
						valueName = EmptyStrings.Value;
						path = RegistryPath;
						do
						{
							try
							{
								// This follows the same open, act and retry pattern as Persist,
								// but deletes the entry named by valueName instead of writing it.
								if (TryOpenKey(ref key, ref valueName, path, ConstantTable.GetConstant(34828) != 0))
								{
									openedKey = key;
									try
									{
										Sentinel115.DeleteKey(key, valueName, ConstantTable.GetConstant(34832) != 0);
										result = ConstantTable.GetConstant(34836) != 0;
										InstanceHolder056.Set(ErrorLog, (EntryType)ConstantTable.GetConstant(34840), InstanceHolder21.SharedObject);
									}
									finally
									{
										if (openedKey != null)
										{
											ComponentDisposer.Dispose(openedKey);
										}
									}
								}
							}
							catch (Exception ex)
							{
								keyError = ex;
								InstanceHolder056.Set(ErrorLog, (EntryType)ConstantTable.GetConstant(34844), keyError);
							}
							if (result)
							{
								break;
							}
							path = NextPathSegment(path);
						}
						while (path != null);
					}
				}
				catch (Exception ex)
				{
					error = ex;
					InstanceHolder056.Set(ErrorLog, (EntryType)ConstantTable.GetConstant(34848), error);
				}
				return result;
			}
			catch (Exception ex)
			{
				ErrorReporter.LogError8Args(ex, this, result, key, valueName, path, openedKey, keyError, error);
				throw;
			}
		}

		/// <summary>
		/// The file name without its extension is combined with a suffix and placed in the
		/// executable's directory.
		/// </summary>
		private string ResolveBaseDirectory()
		{
			string path = null;
			string fileName = null;
			string result = null;
			try
			{
				try
				{
					path = InstanceHolder0942.GetExecutablePath();
					fileName = Sentinel016.GetFileNameWithoutExtension(path);
					path = InletVault.GetDirectoryName(path);
					path = MicaCarrier.Combine(path, InstanceHolder36.CombinePath(fileName, ResourceStrings.DecodeChunk(62916)));
					result = path;
				}
				catch
				{
					// Any failure yields an empty string. The BaseDirectory getter treats empty as
					// unresolved, so the next read tries again.
					return string.Empty;
				}
				return result;
			}
			catch (Exception ex)
			{
				ErrorReporter.LogError3Args(ex, this, path, fileName, result);
				throw;
			}
		}

		/// <summary>
		/// The hash of the data field is wrapped between two fixed strings to form the default
		/// registry path, so that path depends on the current data.
		/// </summary>
		private string DecodePayload()
		{
			string text = null;
			string result = null;
			try
			{
				try
				{
					text = CryptoHelper.ComputeHash(data);
					text = ConstantHolder70.Concat(ResourceStrings.DecodeChunk(77960), text, ResourceStrings.DecodeChunk(77983));
					result = text;
				}
				catch
				{
					return string.Empty;
				}
				return result;
			}
			catch (Exception ex)
			{
				ErrorReporter.LogWaitHandleError(ex, this, text, result);
				throw;
			}
		}

		public string BaseDirectory
		{
			get
			{
				try
				{
					// The value is resolved lazily and cached. Setting null or an empty string
					// makes the next read derive it again.
					if (baseDirectory == null || Holder009.GetLength(baseDirectory) == 0)
					{
						baseDirectory = ResolveBaseDirectory();
					}
					return baseDirectory;
				}
				catch (Exception ex)
				{
					ErrorReporter.LogWaitError(ex, this);
					throw;
				}
			}
			set
			{
				try
				{
					baseDirectory = value;
				}
				catch (Exception ex)
				{
					ErrorReporter.LogError1Arg(ex, this, value);
					throw;
				}
			}
		}

		public string DisplayName
		{
			get
			{
				try
				{
					return displayName;
				}
				catch (Exception ex)
				{
					ErrorReporter.LogWaitError(ex, this);
					throw;
				}
			}
			set
			{
				try
				{
					displayName = value;
				}
				catch (Exception ex)
				{
					ErrorReporter.LogError1Arg(ex, this, value);
					throw;
				}
			}
		}

		/// <summary>
		/// Parses path into a hive root, a subkey and a value name, then opens or creates the
		/// subkey. Because key is passed by ref, a throw after the hive is chosen leaves the caller
		/// holding the hive root. Callers only dispose a key after a successful return.
		/// </summary>
		private bool TryOpenKey(ref RegistryKey key, ref string valueName, string path, bool create)
		{
			int separatorIndex = 0;
			int valueIndex = 0;
			try
			{
				separatorIndex = InstanceHolder0134.AppendChar(path, (char)ConstantTable.GetConstant(34852));
				if (separatorIndex == ConstantTable.GetConstant(34856))
				{
					throw InstanceHolder07.CreateException(ResourceStrings.DecodeChunk(78014));
				}
				// The returned number is used as a position. The text after it, offset by a
				// constant, becomes valueName, and path is then cut at that position.
				valueIndex = InstanceHolder0134.AppendChar(path, (char)ConstantTable.GetConstant(34860));
				if (valueIndex == ConstantTable.GetConstant(34864))
				{
					valueName = string.Empty;
				}
				else
				{
					valueName = SingletonHolder010.Substring(path, valueIndex + ConstantTable.GetConstant(34868));
					path = StringReplacer.ReplaceString(path, ConstantTable.GetConstant(34872), valueIndex);
				}
				// Each hive is recognized by either of two prefixes, and the prefix is removed by
				// a fixed-offset Substring. A path matching no prefix throws.
				if (GarnetHolder.Matches(path, ResourceStrings.DecodeChunk(78176)) || GarnetHolder.Matches(path, ResourceStrings.DecodeChunk(78185)))
				{
					key = Registry.LocalMachine;
					path = SingletonHolder010.Substring(path, ConstantTable.GetConstant(34876));
				}
				else if (GarnetHolder.Matches(path, ResourceStrings.DecodeChunk(78222)) || GarnetHolder.Matches(path, ResourceStrings.DecodeChunk(78231)))
				{
					key = Registry.ClassesRoot;
					path = SingletonHolder010.Substring(path, ConstantTable.GetConstant(34880));
				}
				else if (GarnetHolder.Matches(path, ResourceStrings.DecodeChunk(78266)) || GarnetHolder.Matches(path, ResourceStrings.DecodeChunk(78275)))
				{
					key = Registry.CurrentUser;
					path = SingletonHolder010.Substring(path, ConstantTable.GetConstant(34884));
				}
				else if (GarnetHolder.Matches(path, ResourceStrings.DecodeChunk(78310)) || GarnetHolder.Matches(path, ResourceStrings.DecodeChunk(78317)))
				{
					key = Registry.Users;
					path = SingletonHolder010.Substring(path, ConstantTable.GetConstant(34888));
				}
				else
				{
					throw InstanceHolder07.CreateException(ResourceStrings.DecodeChunk(78338));
				}
				if (create)
				{
					// Persist and Remove pass a create flag from the constant table, which decides
					// whether the subkey is created or only opened.
					key = KeyCreator.CreateSubKey(key, path);
				}
				else
				{
					key = Holder1172.OpenSubKey(key, path, ConstantTable.GetConstant(34892) != 0);
				}
				if (key == null)
				{
					// A null subkey is turned into an exception, so a normal return always leaves
					// key pointing at an opened subkey.
					throw InstanceHolder07.CreateException(ResourceStrings.DecodeChunk(78514));
				}
				return ConstantTable.GetConstant(34896) != 0;
			}
			catch (Exception ex)
			{
				ErrorReporter.LogError6Args(ex, this, key, valueName, path, create, separatorIndex, valueIndex);
				throw;
			}
		}

		public string RegistryPath
		{
			get
			{
				try
				{
					if (registryPath == null || Holder009.GetLength(registryPath) == 0)
					{
						// The path is cached after the first read, so a later change to Data does
						// not change it unless it is cleared first.
						registryPath = DecodePayload();
					}
					return registryPath;
				}
				catch (Exception ex)
				{
					ErrorReporter.LogWaitError(ex, this);
					throw;
				}
			}
			set
			{
				try
				{
					registryPath = value;
				}
				catch (Exception ex)
				{
					ErrorReporter.LogError1Arg(ex, this, value);
					throw;
				}
			}
		}

		public string Data
		{
			get
			{
				try
				{
					return data;
				}
				catch (Exception ex)
				{
					ErrorReporter.LogWaitError(ex, this);
					throw;
				}
			}
			set
			{
				byte[] bytes = null;
				Exception error = null;
				try
				{
					// Null or empty input is rejected before any state is reset.
					if (CryptoHelper.IsNullOrEmpty(value))
					{
						throw OrderEmitter.CreateException(ResourceStrings.DecodeChunk(78682));
					}
					// The level, status, derived state and error log are all reset before the new
					// text is parsed.
					logLevel = (EntryType)ConstantTable.GetConstant(34900);
					status = (StatusKind)ConstantTable.GetConstant(34904);
					Reset();
					InstanceHolder50.Clear(ErrorLog);
					try
					{
						if (value == null)
						{
							value = string.Empty;
						}
						value = Sentinel106.Trim(value);
						bytes = Utf8Encoder.GetBytes(value);
						// When the trimmed text produces no bytes, EncryptionKey and data keep
						// their old values, but Verify still runs.
						if (!CryptoHelper.IsNullOrEmpty(bytes))
						{
							// Encrypted takes precedence over scrambled. The results of these
							// calls are not assigned; EncryptionKey receives the same array.
							if (!IsPlain)
							{
								if (IsEncrypted)
								{
									CryptoHelper.Decrypt(bytes);
								}
								else if (IsScrambled)
								{
									InstanceHolder6.Unscramble(bytes);
								}
							}
							EncryptionKey = bytes;
							data = value;
						}
						if (!Verify())
						{
							MarkInvalid();
						}
					}
					catch (Exception ex)
					{
						error = ex;
						// On failure, EncryptionKey is replaced with fixed data and a new
						// exception is thrown with the original as its inner exception. The outer
						// handler logs it and rethrows.
						EncryptionKey = IconDataHolder132.IconData;
						throw ConstantHolder51.CreateException(ResourceStrings.DecodeChunk(78759), error);
					}
				}
				catch (Exception ex)
				{
					ErrorReporter.LogError3Args(ex, this, value, bytes, error);
					throw;
				}
			}
		}

		[MethodImpl(MethodImplOptions.PreserveSig)]
		public virtual bool Protect(string name, string text)
		{
			try
			{
				// Forwards to the three-argument overload with a default state taken from the
				// constant table.
				return Protect(name, text, (StateFlag)ConstantTable.GetConstant(34908));
			}
			catch (Exception ex)
			{
				ErrorReporter.LogWaitHandleError(ex, this, name, text);
				throw;
			}
		}

		[MethodImpl(MethodImplOptions.PreserveSig)]
		public virtual bool Protect(string name, string text, StateFlag state)
		{
			ProtectRequest request = null;
			try
			{
				// The request is bound to this instance, filled in and executed. Its result is
				// returned unchanged.
				request = new ProtectRequest(this);
				request.Name = name;
				request.Text = text;
				request.State = state;
				return request.Execute();
			}
			catch (Exception ex)
			{
				ErrorReporter.LogError4Args(ex, this, name, text, state, request);
				throw;
			}
		}

		[MethodImpl(MethodImplOptions.PreserveSig)]
		public virtual bool Protect(ProtectRequest request)
		{
			try
			{
				// A null request fails here, and the exception is logged and rethrown.
				return request.Execute();
			}
			catch (Exception ex)
			{
				ErrorReporter.LogError1Arg(ex, this, request);
				throw;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void Synchronize()
		{
			try
			{
				// Delegates to Provider. The attribute hides this method from editor completion
				// lists.
				Provider.Synchronize();
			}
			catch (Exception ex)
			{
				ErrorReporter.LogWaitError(ex, this);
				throw;
			}
		}

		[MethodImpl(MethodImplOptions.PreserveSig)]
		public bool IsSupported()
		{
			try
			{
				// Verify is called for its side effects and its result is ignored. The status it
				// leaves is checked next.
				Verify();
				if ((int)status != ConstantTable.GetConstant(34912))
				{
					return ConstantTable.GetConstant(34916) != 0;
				}
				// When the status matches, the result depends on whether Flags masked with one
				// constant equals another. That 1 or 0 is then compared with a third constant.
				return ((((int)Flags & ConstantTable.GetConstant(34920)) == ConstantTable.GetConstant(34924)) ? 1 : 0) == ConstantTable.GetConstant(34928);
			}
			catch (Exception ex)
			{
				ErrorReporter.LogWaitError(ex, this);
				throw;
			}
		}
	}
}
