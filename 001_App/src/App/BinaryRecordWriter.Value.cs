/*
 * Stores a string in ProtectedValue, keeps a length-based bit in Flags in step with it, and turns
 * the stored value back into a string on request. The setter writes ProtectedValue and then sets
 * or clears bits in Flags. DecryptValue reads those Flags to choose between returning
 * ProtectedValue as is or passing a serialized copy to DataDecoder with Salt. Both accessors log
 * any exception with this object and rethrow it.
 */
using DevExpress.Spreadsheet;
using System;
using System.Text;

namespace App
{
  public partial class BinaryRecordWriter : Object
  {
    public string Value
    {
      get
      {
        try
        {
          bool valid = Validate();
          return this.ProtectedValue;
        }
        catch (Exception ex)
        {
          ErrorReporter.LogWaitError(ex, (object) this);
          throw;
        }
      }
      set
      {
        try
        {
          // The setter throws before storing anything, so an uninitialized object keeps its old
          // value and Flags.
          if (!this.IsInitialized)
          {
            throw DefaultHolder113.CreateException(ResourceStrings.DecodeChunk(74973));
          }
          this.ProtectedValue = value;
          string str = this.ProtectedValue;
          // A null value skips the length test and falls through to the mask below, so its bit is
          // cleared.
          if (str != null)
          {
            if (Holder009.GetLength(str) > ConstantTable.GetConstant(33676))
            {
              BitFlags flags = (BitFlags) ((int) this.Flags | ConstantTable.GetConstant(33680));
              this.Flags = flags;
              return;
            }
          }
          this.Flags = (BitFlags) ((int) this.Flags & ConstantTable.GetConstant(33684));
        }
        catch (Exception ex)
        {
          ErrorReporter.LogError(ex, (object) this, value);
          throw;
        }
      }
    }

    public string DecryptValue()
    {
      BitFlags savedFlags = default(BitFlags);
      byte[] key = (byte[]) null;
      byte[] buffer = (byte[]) null;
      string result = null;
      try
      {
        bool flag = Validate();
        try
        {
          // When the masked Flags do not match the expected pattern, the stored value is returned
          // without decoding.
          if (((int) this.Flags & ConstantTable.GetConstant(33688)) != ConstantTable.GetConstant(33692))
          {
            return this.ProtectedValue;
          }
          // The saved Flags are restored by the finally block, because the next lines change Flags
          // only to build the serialized buffer.
          savedFlags = this.Flags;
          try
          {
            if (this.Salt != null)
            {
              this.Flags = (BitFlags) ((int) this.Flags & ConstantTable.GetConstant(33696));
              this.Flags = (BitFlags) ((int) this.Flags | ConstantTable.GetConstant(33700));
              key = this.Serialize();
              // The adjusted Flags are turned into bytes and copied into the serialized key at a
              // fixed offset before decoding.
              buffer = DefaultHolder036.GetBytes((int) this.Flags);
              BufferWriter.Copy(buffer, key, ConstantTable.GetConstant(33704));
              // The mode of EncryptionKey decides whether the extended or the plain text decoder
              // is used.
              result = DataDecoder.GetMode(this.EncryptionKey) == ConstantTable.GetConstant(33708) ? DataDecoder.DecodeExtended(key, this.Salt, ConstantTable.GetConstant(33712), ConstantTable.GetConstant(33716) != 0) : DataDecoder.DecodeText(key, this.Salt);
              return result;
            }
          }
          finally
          {
            this.Flags = savedFlags;
          }
        }
        catch
        {
        }
        // This is reached when Salt is null or when the empty catch swallows an inner failure, so
        // callers get an empty string instead of an exception.
        return string.Empty;
      }
      catch (Exception ex)
      {
        ErrorReporter.LogDecryptError(ex, (object) this, (object) savedFlags, key, buffer, result);
        throw;
      }
    }
  }
}
