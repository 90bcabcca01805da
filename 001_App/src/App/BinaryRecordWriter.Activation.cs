using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace App
{
    public partial class BinaryRecordWriter
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        public bool IsActivated()
        {
            return (((int)this.LicenseState & ConstantTable.GetConstant(34932)) ==
                    ConstantTable.GetConstant(34936)
                       ? 1
                       : 0) ==
                   ConstantTable.GetConstant(34940);
        }

        public JobStatus Edition
        {
            get
            {
                return this.edition;
            }
            set
            {
                this.edition = value;
            }
        }

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public string ProtectValue(string value)
        {
            byte[] data = null;
            byte[] hash = null;
            byte[] cipherText = null;
            byte[] combined = null;
            byte[][] parts = null;
            if ((int)this.edition == ConstantTable.GetConstant(34944))
            {
                return value;
            }
            if (CryptoHelper.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            data = Holder022.Invoke(InstanceHolder0132.Call(), value);
            if ((int)this.edition == 0)
            {
                hash = DataDecoder.Digest(data, (uint)ConstantTable.GetConstant(34948));
                cipherText = Cipher.Encrypt(data, this.EncryptionKey);
                parts = ByteJaggedArrayFactory.CreateArray(ConstantTable.GetConstant(34952));
                parts[ConstantTable.GetConstant(34956)] = hash;
                parts[ConstantTable.GetConstant(34960)] = cipherText;
                combined = CryptoHelper.Combine(parts);
                return InstanceHolder812.Call(combined);
            }
            CryptoHelper.Transform(data);
            return InstanceHolder812.Call(data);
        }

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public string UnprotectValue(string value)
        {
            string result = null;
            byte[] data = null;
            byte[] hash = null;
            byte[] cipherText = null;
            byte[] plain = null;
            byte[] computedHash = null;
            if ((int)this.edition == ConstantTable.GetConstant(34964))
            {
                return value;
            }
            if (CryptoHelper.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            result = EmptyStrings.Value;
            data = Utf8Encoder.Call(value);
            if ((int)this.edition == 0)
            {
                CryptoHelper.Split(data, out hash, out cipherText, ConstantTable.GetConstant(34968));
                plain = Cipher.Decrypt(cipherText, this.EncryptionKey);
                computedHash = DataDecoder.Digest(plain, (uint)ConstantTable.GetConstant(34972));
                if (CryptoHelper.CompareBytes(hash, ConstantTable.GetConstant(34976), computedHash,
                    ConstantTable.GetConstant(34980), ConstantTable.GetConstant(34984)))
                {
                    result = InstanceHolder064.Invoke(InstanceHolder0132.Call(), plain,
                        ConstantTable.GetConstant(34988), (int)ByteArrayLengths.GetLength(plain));
                }
                return result;
            }
            CryptoHelper.Transform(data);
            return InstanceHolder064.Invoke(InstanceHolder0132.Call(), data,
                ConstantTable.GetConstant(34992), (int)ByteArrayLengths.GetLength(data));
        }

        internal static bool IsWellFormedLicense(string license)
        {
            byte[] decoded = null;
            if (license == null)
            {
                return ConstantTable.GetConstant(34996) != 0;
            }
            license = Holder047.Invoke(license, ResourceStrings.DecodeChunk(72792), string.Empty);
            license = Holder047.Invoke(license, ResourceStrings.DecodeChunk(78901), string.Empty);
            if (Holder009.Invoke(license) != ConstantTable.GetConstant(35000))
            {
                return ConstantTable.GetConstant(35004) != 0;
            }
            decoded = CryptoHelper.Decode(license);
            return decoded == null
                   ? ConstantTable.GetConstant(35008) != 0
                   : ConstantTable.GetConstant(35012) != 0;
        }

        public static bool ValidateLicense(string license)
        {
            return IsWellFormedLicense(license);
        }

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public bool HasLicenseLevel(ItemTemplate level, bool orHigher)
        {
            if (!this.IsInitialized)
            {
                if (!this.LoadLicense())
                {
                    return ConstantTable.GetConstant(35016) != 0;
                }
            }
            if (this.LicenseLevel == 0)
            {
                return ConstantTable.GetConstant(35020) != 0;
            }
            if ((this.LicenseLevel & level) == 0)
            {
                if (orHigher)
                {
                    return this.LicenseLevel > level;
                }
                return ConstantTable.GetConstant(35024) != 0;
            }
            return ConstantTable.GetConstant(35028) != 0;
        }

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public bool IsBitSet(int bit)
        {
            return IsBitSet(bit, ConstantTable.GetConstant(35032) != 0);
        }

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public bool IsBitSet(int bit, bool orHigher)
        {
            int byteIndex = 0;
            int bitOffset = 0;
            bool isSet = false;
            int mask = 0;
            int next = 0;
            if (!this.IsInitialized)
            {
                if (!this.LoadLicense())
                {
                    return ConstantTable.GetConstant(35036) != 0;
                }
            }
            if (this.LicenseBits == null)
            {
                return ConstantTable.GetConstant(35040) != 0;
            }
            try
            {
                bit -= ConstantTable.GetConstant(35044);
                byteIndex = bit / ConstantTable.GetConstant(35048);
                bitOffset = bit % ConstantTable.GetConstant(35052);
                if (byteIndex >= (int)ByteArrayLengths.GetLength(this.LicenseBits))
                {
                    return ConstantTable.GetConstant(35056) != 0;
                }
                isSet = (this.LicenseBits[byteIndex] &
                         ConstantTable.GetConstant(35060) << (bitOffset & ConstantTable.GetConstant(35064))) >
                        ConstantTable.GetConstant(35068);
                if (isSet)
                {
                    return isSet;
                }
                if (orHigher)
                {
                    mask = ConstantTable.GetConstant(35072) << (bitOffset & ConstantTable.GetConstant(35076));
                    if (this.LicenseBits[byteIndex] > mask)
                    {
                        return ConstantTable.GetConstant(35080) != 0;
                    }
                    next = byteIndex + ConstantTable.GetConstant(35084);
                    while (next < (int)ByteArrayLengths.GetLength(this.LicenseBits))
                    {
                        if (this.LicenseBits[next] != 0)
                        {
                            return ConstantTable.GetConstant(35088) != 0;
                        }
                        next += ConstantTable.GetConstant(35092);
                    }
                }
            }
            catch
            {
            }
            return ConstantTable.GetConstant(35096) != 0;
        }

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public bool TryActivate(string licenseKey, string userData)
        {
            bool activated = false;
            string[] names = null;
            string[] values = null;
            string response = null;
            Exception error = null;
            string[] fields = null;
            if (licenseKey == null)
            {
                throw SingletonHolder011.Call(ResourceStrings.DecodeChunk(78904));
            }
            if (userData == null)
            {
                userData = string.Empty;
            }
            activated = ConstantTable.GetConstant(35100) != 0;
            try
            {
                fields = StringArrayFactory.CreateArray(ConstantTable.GetConstant(35104));
                fields[ConstantTable.GetConstant(35108)] = ResourceStrings.DecodeChunk(78904);
                fields[ConstantTable.GetConstant(35112)] = ResourceStrings.DecodeChunk(76907);
                fields[ConstantTable.GetConstant(35116)] = ResourceStrings.DecodeChunk(76757);
                fields[ConstantTable.GetConstant(35120)] = ResourceStrings.DecodeChunk(76792);
                names = fields;
                fields = StringArrayFactory.CreateArray(ConstantTable.GetConstant(35124));
                fields[ConstantTable.GetConstant(35128)] = this.ProtectValue(licenseKey);
                fields[ConstantTable.GetConstant(35132)] = this.ProtectValue(userData);
                fields[ConstantTable.GetConstant(35136)] = GetMachineId();
                fields[ConstantTable.GetConstant(35140)] = this.OwnerName;
                values = fields;
                response = Fetch(ResourceStrings.DecodeChunk(78927), names, values);
                response = this.UnprotectValue(response);
                if (response != null)
                {
                    if (Holder009.Invoke(response) > ConstantTable.GetConstant(35144))
                    {
                        this.LicenseData = response;
                        return ConstantTable.GetConstant(35148) != 0;
                    }
                }
            }
            catch (Exception ex)
            {
                error = ex;
                InstanceHolder056.Invoke(this.ErrorLog, (EntryType)ConstantTable.GetConstant(35152), error);
            }
            return activated;
        }

        [MethodImpl(MethodImplOptions.PreserveSig)]
        public string FetchLicense(string licenseKey)
        {
            string result = null;
            string[] names = null;
            string[] values = null;
            string response = null;
            Exception error = null;
            string[] fields = null;
            if (licenseKey == null)
            {
                throw SingletonHolder011.Call(ResourceStrings.DecodeChunk(78904));
            }
            result = EmptyStrings.Value;
            try
            {
                fields = StringArrayFactory.CreateArray(ConstantTable.GetConstant(35156));
                fields[ConstantTable.GetConstant(35160)] = ResourceStrings.DecodeChunk(78904);
                fields[ConstantTable.GetConstant(35164)] = ResourceStrings.DecodeChunk(76792);
                names = fields;
                fields = StringArrayFactory.CreateArray(ConstantTable.GetConstant(35168));
                fields[ConstantTable.GetConstant(35172)] = this.ProtectValue(licenseKey);
                fields[ConstantTable.GetConstant(35176)] = this.OwnerName;
                values = fields;
                response = Fetch(ResourceStrings.DecodeChunk(78970), names, values);
                return this.UnprotectValue(response);
            }
            catch (Exception ex)
            {
                error = ex;
                InstanceHolder056.Invoke(this.ErrorLog, (EntryType)ConstantTable.GetConstant(35180), error);
            }
            return result;
        }

        [Obsolete("Use the UpdateLicense method instead.", false), MethodImpl(MethodImplOptions.PreserveSig),
        EditorBrowsable(EditorBrowsableState.Never)]
        public bool UpdateLicenseLegacy(string licenseKey)
        {
            bool result = false;
            string[] names = null;
            string[] values = null;
            string response = null;
            Exception error = null;
            string[] fields = null;
            if (licenseKey == null)
            {
                licenseKey = string.Empty;
            }
            result = ConstantTable.GetConstant(35184) != 0;
            try
            {
                fields = StringArrayFactory.CreateArray(ConstantTable.GetConstant(35188));
                fields[ConstantTable.GetConstant(35192)] = ResourceStrings.DecodeChunk(76734);
                fields[ConstantTable.GetConstant(35196)] = ResourceStrings.DecodeChunk(76907);
                fields[ConstantTable.GetConstant(35200)] = ResourceStrings.DecodeChunk(76757);
                fields[ConstantTable.GetConstant(35204)] = ResourceStrings.DecodeChunk(76792);
                names = fields;
                fields = StringArrayFactory.CreateArray(ConstantTable.GetConstant(35208));
                fields[ConstantTable.GetConstant(35212)] = this.ProtectValue(this.ProductId);
                fields[ConstantTable.GetConstant(35216)] = this.ProtectValue(licenseKey);
                fields[ConstantTable.GetConstant(35220)] = GetMachineId();
                fields[ConstantTable.GetConstant(35224)] = this.OwnerName;
                values = fields;
                response = Fetch(ResourceStrings.DecodeChunk(79011), names, values);
                response = this.UnprotectValue(response);
                if (response != null)
                {
                    if (Holder009.Invoke(response) > ConstantTable.GetConstant(35228))
                    {
                        this.LicenseData = response;
                        return ConstantTable.GetConstant(35232) != 0;
                    }
                }
            }
            catch (Exception ex)
            {
                error = ex;
                InstanceHolder056.Invoke(this.ErrorLog, (EntryType)ConstantTable.GetConstant(35236), error);
            }
            return result;
        }
    }
}
