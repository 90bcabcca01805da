/*
 * Parses a flag-driven binary record into the members of this object. A flags word at the start of
 * the record decides, field by field, whether a value is present at the running offset or a
 * default is assigned instead. Because of this, every field must be read in exactly this order.
 * One block is parsed through a stream and reader over the rest of the record, and a value read
 * late in the record gates the last two fields. If any step throws, the working locals are handed
 * to ErrorReporter.Report and the exception is rethrown.
 */
namespace App
{
	public partial class BinaryRecordWriter
	{
		/// <summary>
		/// Fills the members from record in one forward pass. A truncated record or an inconsistent
		/// length makes a read or copy throw, which reaches the catch below. The Salt length comes
		/// from EncryptionKey rather than from the record, so that member must already hold the
		/// matching key before this is called.
		/// </summary>
		internal void ReadRecord(byte[] record)
		{
			// Every local is declared and zeroed before the try so the catch block can read all of
			// them as definitely assigned, whichever step failed.
			int offset = 0;
			long validFromTicks = 0;
			long validUntilTicks = 0;
			int extraLength = 0;
			int descriptionLength = 0;
			int keyLength = 0;
			System.IO.MemoryStream stream = null;
			System.IO.BinaryReader reader = null;
			int major = 0;
			int minor = 0;
			int build = 0;
			int revision = 0;
			byte[] publicKey = null;
			int moduleListLength = 0;
			int bitsLength = 0;
			int protectedLength = 0;
			long expirationTicks = 0;
			int logDataLength = 0;
			try
			{
				// The flags word sits at a starting offset taken from ConstantTable; every later
				// position is reached by adding each present field's size to offset.
				offset = ConstantTable.GetConstant(33160);
				this.Flags = ((BitFlags)(ValueReader.Read(record, (int)offset)));
				offset += ConstantTable.GetConstant(33164);
				// Each optional field follows one pattern: assign the default, then overwrite it
				// only when Flags masked with the field's constant differs from its paired
				// constant, and advance offset by the bytes consumed.
				this.LicenseLevel = ((ItemTemplate)(ConstantTable.GetConstant(33168)));
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33172)) != ConstantTable.GetConstant(33176))
				{
					this.LicenseLevel = ((ItemTemplate)(int)(ValueReader.Read(record, (int)offset)));
					offset += ConstantTable.GetConstant(33180);
				}
				// An absent ValidFrom or ValidUntil leaves that end of the range at
				// DateTime.MinValue or DateTime.MaxValue.
				this.ValidFrom = System.DateTime.MinValue;
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33184)) != ConstantTable.GetConstant(33188))
				{
					validFromTicks = InternalHolder125.Read(record, (int)offset);
					this.ValidFrom = InternalHolder112.Convert(validFromTicks);
					offset += ConstantTable.GetConstant(33192);
				}
				this.ValidUntil = System.DateTime.MaxValue;
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33196)) != ConstantTable.GetConstant(33200))
				{
					validUntilTicks = InternalHolder125.Read(record, (int)offset);
					this.ValidUntil = InternalHolder112.Convert(validUntilTicks);
					offset += ConstantTable.GetConstant(33204);
				}
				this.ExtraData = IconDataHolder132.IconData;
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33208)) != ConstantTable.GetConstant(33212))
				{
					// The field is length-prefixed: a prefix reading 5 creates a 5-byte ExtraData
					// array, copies the 5 bytes after the prefix, and moves offset past both.
					extraLength = DefaultHolder017.Read(record, (int)offset);
					offset += ConstantTable.GetConstant(33216);
					this.ExtraData = ByteArrays.Create(extraLength);
					ArrayCopier.Copy(record, (int)offset, this.ExtraData, ConstantTable.GetConstant(33220), extraLength);
					offset += extraLength;
				}
				this.Value1 = ((short)ConstantTable.GetConstant(33224));
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33228)) != ConstantTable.GetConstant(33232))
				{
					this.Value1 = DefaultHolder017.Read(record, (int)offset);
					offset += ConstantTable.GetConstant(33236);
				}
				this.Value2 = ((short)ConstantTable.GetConstant(33240));
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33244)) != ConstantTable.GetConstant(33248))
				{
					this.Value2 = DefaultHolder017.Read(record, (int)offset);
					offset += ConstantTable.GetConstant(33252);
				}
				this.Value3 = ((short)ConstantTable.GetConstant(33256));
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33260)) != ConstantTable.GetConstant(33264))
				{
					this.Value3 = DefaultHolder017.Read(record, (int)offset);
					offset += ConstantTable.GetConstant(33268);
				}
				this.Value4 = ((short)ConstantTable.GetConstant(33272));
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33276)) != ConstantTable.GetConstant(33280))
				{
					this.Value4 = DefaultHolder017.Read(record, (int)offset);
					offset += ConstantTable.GetConstant(33284);
				}
				this.Value5 = ((short)ConstantTable.GetConstant(33288));
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33292)) != ConstantTable.GetConstant(33296))
				{
					// Unlike its neighbours, Value5 is taken from a single raw byte, so its value
					// lies in 0 to 255.
					this.Value5 = record[(int)offset];
					offset += ConstantTable.GetConstant(33300);
				}
				this.Value6 = ((short)ConstantTable.GetConstant(33304));
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33308)) != ConstantTable.GetConstant(33312))
				{
					this.Value6 = DefaultHolder017.Read(record, (int)offset);
					offset += ConstantTable.GetConstant(33316);
				}
				this.Value7 = ((short)ConstantTable.GetConstant(33320));
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33324)) != ConstantTable.GetConstant(33328))
				{
					this.Value7 = DefaultHolder017.Read(record, (int)offset);
					offset += ConstantTable.GetConstant(33332);
				}
				this.Value8 = ((short)ConstantTable.GetConstant(33336));
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33340)) != ConstantTable.GetConstant(33344))
				{
					this.Value8 = DefaultHolder017.Read(record, (int)offset);
					offset += ConstantTable.GetConstant(33348);
				}
				this.Description = string.Empty;
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33352)) != ConstantTable.GetConstant(33356))
				{
					// When the stored length does not exceed the threshold constant, Description
					// stays empty and offset moves only past the length prefix.
					descriptionLength = InstanceHolder139.Read(record, (int)offset);
					offset += ConstantTable.GetConstant(33360);
					if (descriptionLength > ConstantTable.GetConstant(33364))
					{
						this.Description = InstanceHolder064.Decode(InstanceHolder0132.GetEncoding(), record, (int)offset, descriptionLength);
						offset += descriptionLength;
					}
				}
				this.Salt = IconDataHolder132.IconData;
				// Salt is read only when one flag test differs and another matches. Its size is
				// the EncryptionKey length divided by a constant and is not stored in the record,
				// so a key of a different length shifts every later field.
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33368)) != ConstantTable.GetConstant(33372) && ((int)((uint)this.Flags & ConstantTable.GetConstant(33376)) == ConstantTable.GetConstant(33380)))
				{
					keyLength = DataDecoder.GetLength(this.EncryptionKey);
					this.Salt = ByteArrays.Create(keyLength / ConstantTable.GetConstant(33384));
					ArrayCopier.Copy(record, (int)offset, this.Salt, ConstantTable.GetConstant(33388), keyLength / ConstantTable.GetConstant(33392));
					offset += keyLength / ConstantTable.GetConstant(33396);
				}
				this.AssemblyName = AssemblyInfoHolder.AssemblyInfo;
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33400)) != ConstantTable.GetConstant(33404))
				{
					this.AssemblyName = SingletonHolder120.Create();
					// The stream covers only the bytes from offset to the end of record, so reads
					// through reader begin at this block.
					stream = SharedHolder067.Create(record, (int)offset, (int)ByteArrayLengths.GetLength(record) - offset, ConstantTable.GetConstant(33408) != 0);
					reader = Holder0992.Create(stream, InstanceHolder0132.GetEncoding());
					// The ReadFlags bits decide which of the name, the four version parts and the
					// public key follow in the stream. Absent version parts keep their constant
					// defaults, and the version is set from them either way.
					this.AssemblyReadFlags = ((ReadFlags)(InstanceHolder1053.Read(reader)));
					if (((int)this.AssemblyReadFlags & ConstantTable.GetConstant(33412)) != 0)
					{
						Sentinel109.SetName(this.AssemblyName, InstanceHolder145.ReadString(reader));
					}
					major = ConstantTable.GetConstant(33416);
					minor = ConstantTable.GetConstant(33420);
					build = ConstantTable.GetConstant(33424);
					revision = ConstantTable.GetConstant(33428);
					if (((int)this.AssemblyReadFlags & ConstantTable.GetConstant(33432)) != 0)
					{
						major = SessionMapper.Read(reader);
					}
					if (((int)this.AssemblyReadFlags & ConstantTable.GetConstant(33436)) != 0)
					{
						minor = SessionMapper.Read(reader);
					}
					if (((int)this.AssemblyReadFlags & ConstantTable.GetConstant(33440)) != 0)
					{
						build = SessionMapper.Read(reader);
					}
					if (((int)this.AssemblyReadFlags & ConstantTable.GetConstant(33444)) != 0)
					{
						revision = SessionMapper.Read(reader);
					}
					InstanceHolder0163.SetVersion(this.AssemblyName, KeyBuilder.Create(major, minor, build, revision));
					if (((int)this.AssemblyReadFlags & ConstantTable.GetConstant(33448)) != 0)
					{
						// The read is capped at a byte count from ConstantTable, and SetPublicKey
						// is skipped when the read returns null.
						publicKey = TextReader.ReadBytes(reader, ConstantTable.GetConstant(33452));
						if (publicKey != null)
						{
							InstanceHolder0463.SetPublicKey(this.AssemblyName, publicKey);
						}
					}
					// Adding the stream position moves offset past the bytes the reader consumed,
					// which vary with the ReadFlags bits and the name length.
					offset += ((int)Holder0612.GetPosition(stream));
				}
				this.ModuleNameList = EmptyStrings.Value;
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33456)) != ConstantTable.GetConstant(33460))
				{
					moduleListLength = InstanceHolder139.Read(record, (int)offset);
					offset += ConstantTable.GetConstant(33464);
					if (moduleListLength > ConstantTable.GetConstant(33468))
					{
						this.ModuleNameList = InstanceHolder064.Decode(InstanceHolder0132.GetEncoding(), record, (int)offset, moduleListLength);
						offset += moduleListLength;
					}
				}
				this.LicenseBits = IconDataHolder132.IconData;
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33472)) != ConstantTable.GetConstant(33476))
				{
					// The LicenseBits length is a single byte, so it can describe at most 255
					// bytes.
					bitsLength = record[(int)offset];
					offset += ConstantTable.GetConstant(33480);
					this.LicenseBits = ByteArrays.Create(bitsLength);
					InstanceHolder0352.Copy(record, (int)offset, this.LicenseBits, ConstantTable.GetConstant(33484), bitsLength);
					offset += bitsLength;
					// When this second flag test matches, the LicenseLevel read earlier is
					// replaced by a level computed from LicenseBits.
					if ((int)((uint)this.Flags & ConstantTable.GetConstant(33488)) == ConstantTable.GetConstant(33492))
					{
						this.LicenseLevel = CryptoHelper.GetLevel(this.LicenseBits);
					}
				}
				else if ((int)this.LicenseLevel != 0)
				{
					// Without stored bits, a nonzero LicenseLevel is turned into a LicenseBits
					// array; a zero level keeps the default bits.
					this.LicenseBits = ConstantHolder03.Create((uint)((int)this.LicenseLevel));
				}
				// Duration is reset in place by reference, then written in place only when its
				// flag test passes.
				TimeSpanResets.SetDefault(ref this.Duration);
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33496)) != ConstantTable.GetConstant(33500))
				{
					ReferenceWriter.Write(ref this.Duration, InternalHolder125.Read(record, (int)offset));
					offset += ConstantTable.GetConstant(33504);
				}
				this.ProtectedValue = EmptyStrings.Value;
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33508)) != ConstantTable.GetConstant(33512))
				{
					protectedLength = InstanceHolder139.Read(record, (int)offset);
					offset += ConstantTable.GetConstant(33516);
					if (protectedLength > ConstantTable.GetConstant(33520))
					{
						this.ProtectedValue = InstanceHolder064.Decode(InstanceHolder0132.GetEncoding(), record, (int)offset, protectedLength);
						offset += protectedLength;
					}
				}
				this.Interval = ConstantTable.GetConstant(33524);
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33528)) != ConstantTable.GetConstant(33532))
				{
					this.Interval = NookVault.Read(record, (int)offset);
					offset += ConstantTable.GetConstant(33536);
				}
				this.Slot = ((SlotKind)(ConstantTable.GetConstant(33540)));
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33544)) != ConstantTable.GetConstant(33548))
				{
					// Slot and Log are single bytes cast to their enums, so a value matching no
					// defined member is kept as read.
					this.Slot = ((SlotKind)(record[(int)offset]));
					offset += ConstantTable.GetConstant(33552);
				}
				this.Log = ((AccessMode)(ConstantTable.GetConstant(33556)));
				if ((int)((uint)this.Flags & ConstantTable.GetConstant(33560)) != ConstantTable.GetConstant(33564))
				{
					this.Log = ((AccessMode)(record[(int)offset]));
					offset += ConstantTable.GetConstant(33568);
				}
				this.ExpirationDate = System.DateTime.MaxValue;
				// From here, presence is decided by bits of Log, a value read from the record
				// itself, rather than by Flags. When Log was absent, its default decides.
				if (((int)this.Log & ConstantTable.GetConstant(33572)) != 0)
				{
					expirationTicks = InternalHolder125.Read(record, (int)offset);
					this.ExpirationDate = InternalHolder112.Convert(expirationTicks);
					offset += ConstantTable.GetConstant(33576);
				}
				this.LogData = IconDataHolder132.IconData;
				if (((int)this.Log & ConstantTable.GetConstant(33580)) != 0)
				{
					logDataLength = DefaultHolder017.Read(record, (int)offset);
					offset += ConstantTable.GetConstant(33584);
					this.LogData = ByteArrays.Create(logDataLength);
					ArrayCopier.Copy(record, (int)offset, this.LogData, ConstantTable.GetConstant(33588), logDataLength);
					offset += logDataLength;
				}
				// RawRecord is assigned last, so it is set only after every field has parsed.
				this.RawRecord = record;
			}
			catch (System.Exception ex)
			{
				// The state array captures this, the record and every intermediate local, so
				// ErrorReporter.Report receives how far parsing got. The slot indexes come from
				// ConstantTable.
				object[] state = ObjectArrays.Create(ConstantTable.GetConstant(33592));
				state[ConstantTable.GetConstant(33596)] = this;
				state[ConstantTable.GetConstant(33600)] = record;
				state[ConstantTable.GetConstant(33604)] = offset;
				state[ConstantTable.GetConstant(33608)] = validFromTicks;
				state[ConstantTable.GetConstant(33612)] = validUntilTicks;
				state[ConstantTable.GetConstant(33616)] = extraLength;
				state[ConstantTable.GetConstant(33620)] = descriptionLength;
				state[ConstantTable.GetConstant(33624)] = keyLength;
				state[ConstantTable.GetConstant(33628)] = stream;
				state[ConstantTable.GetConstant(33632)] = reader;
				state[ConstantTable.GetConstant(33636)] = major;
				state[ConstantTable.GetConstant(33640)] = minor;
				state[ConstantTable.GetConstant(33644)] = build;
				state[ConstantTable.GetConstant(33648)] = revision;
				state[ConstantTable.GetConstant(33652)] = publicKey;
				state[ConstantTable.GetConstant(33656)] = moduleListLength;
				state[ConstantTable.GetConstant(33660)] = bitsLength;
				state[ConstantTable.GetConstant(33664)] = protectedLength;
				state[ConstantTable.GetConstant(33668)] = expirationTicks;
				state[ConstantTable.GetConstant(33672)] = logDataLength;
				ErrorReporter.Report(ex, state);
				// The bare throw rethrows the original exception with its stack trace, so callers
				// still see the failure after it is reported.
				throw;
			}
		}
	}
}
