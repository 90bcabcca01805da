using System;
using System.IO;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace App
{
    public partial class BinaryRecordWriter
    {
        /// <summary>
        /// Builds the binary record in two passes. The first pass adds up the size of every present
        /// field and sets its bit in Flags. The second pass writes the fields in a fixed order into
        /// an array of exactly that size. Calling this changes state: Flags gains bits, and Salt
        /// may be filled in and then reused on later calls.
        /// </summary>
        internal byte[] Serialize()
        {
            byte[] productBlock = null;
            int totalSize = 0;
            BitFlags savedFlags = default(BitFlags);
            byte[] serialized = null;
            byte[] productBytes = null;
            byte[] productLength = null;
            byte[] infoBlock = null;
            MemoryStream stream = null;
            BinaryWriter writer = null;
            byte[] infoData = null;
            byte[] moduleBlock = null;
            byte[] moduleBytes = null;
            byte[] moduleLength = null;
            byte[] protectedBlock = null;
            byte[] protectedBytes = null;
            byte[] protectedLength = null;
            byte[] result = null;
            int offset = 0;
            byte[] chunk = null;
            try
            {
                productBlock = IconDataHolder132.IconData;
                // Starting size before any optional field is counted. The flags header written
                // first at the output position covers part of it.
                totalSize = ConstantTable.GetConstant(33720);
                if (((int)Flags & ConstantTable.GetConstant(33724)) != ConstantTable.GetConstant(33728))
                {
                    Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(33732));
                    totalSize += ConstantTable.GetConstant(33736);
                }
                if (((int)Flags & ConstantTable.GetConstant(33740)) != ConstantTable.GetConstant(33744))
                {
                    if (((int)Flags & ConstantTable.GetConstant(33748)) == ConstantTable.GetConstant(33752))
                    {
                        // The Flags value from before this block is kept here. The bit changes
                        // below apply only to the nested Serialize call, and the original value is
                        // restored afterwards.
                        savedFlags = Flags;
                        Flags = (BitFlags)((int)Flags & ConstantTable.GetConstant(33756));
                        Flags = (BitFlags)((int)Flags & ConstantTable.GetConstant(33760));
                        Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(33764));
                        // Salt is computed only once. Later calls reuse the stored array instead
                        // of serializing again.
                        if ( Salt == null )
                        {
                            // The nested call runs with the altered Flags while Salt is still
                            // null. Recursion ends only if those flag changes keep the nested call
                            // from reaching this branch again.
                            serialized = Serialize();
                            Salt = DataDecoder.Decode(EncryptionKey, serialized);
                        }
                        // Restores the pre-nesting Flags plus one bit. Any bits the nested call
                        // set on Flags are discarded here.
                        Flags = (BitFlags)((int)savedFlags | ConstantTable.GetConstant(33768));
                        // The full Salt length is counted, but the write further down also
                        // requires Salt to be longer than a threshold.
                        totalSize += (int) ByteArrayLengths.GetLength(Salt);
                    }
                }
                if (((int)Flags & ConstantTable.GetConstant(33772)) != ConstantTable.GetConstant(33776))
                {
                    Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(33780));
                    totalSize += ConstantTable.GetConstant(33784);
                }
                if (((int)Flags & ConstantTable.GetConstant(33788)) != ConstantTable.GetConstant(33792))
                {
                    Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(33796));
                    totalSize += ConstantTable.GetConstant(33800);
                }
                if (((int)Flags & ConstantTable.GetConstant(33804)) != ConstantTable.GetConstant(33808))
                {
                    Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(33812));
                    // Counts the SerialData bytes plus room for their length prefix, which is
                    // written as a short.
                    totalSize += (int) ByteArrayLengths.GetLength(SerialData) + ConstantTable.GetConstant(33816);
                }
                if (((int)Flags & ConstantTable.GetConstant(33820)) != ConstantTable.GetConstant(33824))
                {
                    Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(33828));
                    // Each variable-length text block is laid out as a ushort length prefix
                    // followed by the encoded bytes. The block is fully built here, during sizing,
                    // and copied into the output later.
                    productBytes = Holder022.Invoke(InstanceHolder0132.Create(), ProductText);
                    // The ushort cast keeps only the low 16 bits. An encoded length of 70000 would
                    // be written as 4464, and a reader would then see the wrong length.
                    productLength = SharedHolder063.Create((ushort) ( ByteArrayLengths.GetLength(productBytes) ));
                    productBlock = ByteArrays.Create((int) ByteArrayLengths.GetLength(productBytes) + ConstantTable.GetConstant(33832));
                    BufferWriter.Invoke(productLength, productBlock, ConstantTable.GetConstant(33836));
                    BufferWriter.Invoke(productBytes, productBlock, ConstantTable.GetConstant(33840));
                    totalSize += (int) ByteArrayLengths.GetLength(productBlock);
                }
                if (((int)Flags & ConstantTable.GetConstant(33844)) != ConstantTable.GetConstant(33848))
                {
                    Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(33852));
                    totalSize += ConstantTable.GetConstant(33856);
                }
                if (((int)Flags & ConstantTable.GetConstant(33860)) != ConstantTable.GetConstant(33864))
                {
                    Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(33868));
                    totalSize += ConstantTable.GetConstant(33872);
                }
                if (((int)Flags & ConstantTable.GetConstant(33876)) != ConstantTable.GetConstant(33880))
                {
                    Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(33884));
                    totalSize += ConstantTable.GetConstant(33888);
                }
                if (((int)Flags & ConstantTable.GetConstant(33892)) != ConstantTable.GetConstant(33896))
                {
                    Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(33900));
                    totalSize += ConstantTable.GetConstant(33904);
                }
                if (((int)Flags & ConstantTable.GetConstant(33908)) != ConstantTable.GetConstant(33912))
                {
                    Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(33916));
                    totalSize += ConstantTable.GetConstant(33920);
                }
                if (((int)Flags & ConstantTable.GetConstant(33924)) != ConstantTable.GetConstant(33928))
                {
                    Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(33932));
                    totalSize += ConstantTable.GetConstant(33936);
                }
                if (((int)Flags & ConstantTable.GetConstant(33940)) != ConstantTable.GetConstant(33944))
                {
                    Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(33948));
                    totalSize += ConstantTable.GetConstant(33952);
                }
                if (((int)Flags & ConstantTable.GetConstant(33956)) != ConstantTable.GetConstant(33960))
                {
                    Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(33964));
                    totalSize += ConstantTable.GetConstant(33968);
                }
                // Placeholder that is kept if the info block is not built below.
                infoBlock = IconDataHolder132.IconData;
                if (((int)Flags & ConstantTable.GetConstant(33972)) != ConstantTable.GetConstant(33976))
                {
                    Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(33980));
                    // Each InfoFlags bit marks one part of ProductInfo that is written after the
                    // leading InfoFlags byte. A reader must use the same bits to know which parts
                    // follow. When ProductInfo is null, InfoFlags stays at this starting value.
                    InfoFlags = (ReadFlags)ConstantTable.GetConstant(33984);
                    if ( ProductInfo != null )
                    {
                        if (!CryptoHelper.IsNullOrEmpty(MarshVault.Invoke(ProductInfo))) { InfoFlags = (ReadFlags)((int)InfoFlags | ConstantTable.GetConstant(33988)); }
                        // A version part is included only when it lies in the half-open range
                        // checked by these two comparisons. Values outside that range leave the
                        // bit clear, and the part is left out.
                        if ((VersionPartReader.Invoke(WillowHolder.Invoke(ProductInfo))) < ConstantTable.GetConstant(33992))
                        { if ((VersionPartReader.Invoke(WillowHolder.Invoke(ProductInfo))) >= ConstantTable.GetConstant(33996)) { InfoFlags = (ReadFlags)((int)InfoFlags | ConstantTable.GetConstant(34000)); } }
                        if ((ChannelJournal.Invoke(WillowHolder.Invoke(ProductInfo))) < ConstantTable.GetConstant(34004))
                        { if ((ChannelJournal.Invoke(WillowHolder.Invoke(ProductInfo))) >= ConstantTable.GetConstant(34008)) { InfoFlags = (ReadFlags)((int)InfoFlags | ConstantTable.GetConstant(34012)); } }
                        if ((GypsumCarrier.Invoke(WillowHolder.Invoke(ProductInfo))) < ConstantTable.GetConstant(34016))
                        { if ((GypsumCarrier.Invoke(WillowHolder.Invoke(ProductInfo))) >= ConstantTable.GetConstant(34020)) { InfoFlags = (ReadFlags)((int)InfoFlags | ConstantTable.GetConstant(34024)); } }
                        if ((Sentinel080.Invoke(WillowHolder.Invoke(ProductInfo))) < ConstantTable.GetConstant(34028))
                        { if ((Sentinel080.Invoke(WillowHolder.Invoke(ProductInfo))) >= ConstantTable.GetConstant(34032)) { InfoFlags = (ReadFlags)((int)InfoFlags | ConstantTable.GetConstant(34036)); } }
                        if (!CryptoHelper.IsNullOrEmpty((Array)InstanceHolder082.Invoke(ProductInfo))) { InfoFlags = (ReadFlags)((int)InfoFlags | ConstantTable.GetConstant(34040)); }
                    }
                    stream = StreamFactory.Create();
                    writer = Holder1312.Create(stream, InstanceHolder0132.Create());
                    // The InfoFlags byte goes first. The parts after it must be written in the
                    // same order as the bit tests below.
                    ByteWriter.Invoke(writer, (byte)InfoFlags);
                    if (((int)InfoFlags & ConstantTable.GetConstant(34044)) != 0)
                    { StringFieldWriter.Invoke(writer, MarshVault.Invoke(ProductInfo)); }
                    if (((int)InfoFlags & ConstantTable.GetConstant(34048)) != 0)
                    { InstanceHolder0603.Invoke(writer, VersionPartReader.Invoke(WillowHolder.Invoke(ProductInfo))); }
                    if (((int)InfoFlags & ConstantTable.GetConstant(34052)) != 0)
                    { InstanceHolder0603.Invoke(writer, ChannelJournal.Invoke(WillowHolder.Invoke(ProductInfo))); }
                    if (((int)InfoFlags & ConstantTable.GetConstant(34056)) != 0)
                    { InstanceHolder0603.Invoke(writer, GypsumCarrier.Invoke(WillowHolder.Invoke(ProductInfo))); }
                    if (((int)InfoFlags & ConstantTable.GetConstant(34060)) != 0)
                    { InstanceHolder0603.Invoke(writer, Sentinel080.Invoke(WillowHolder.Invoke(ProductInfo))); }
                    // A null array is replaced with a new array of fixed length, so the writer
                    // always receives a non-null array and the flag bit still has data behind it.
                    if (((int)InfoFlags & ConstantTable.GetConstant(34064)) != 0)
                    { infoData = InstanceHolder082.Invoke(ProductInfo); if (infoData == null) { infoData = ByteArrays.Create(ConstantTable.GetConstant(34068)); } Holder060.Invoke(writer, infoData); }
                    // The info bytes are taken from the stream before Holder1212 is called on the
                    // writer.
                    infoBlock = Holder137.Invoke(stream);
                    totalSize += (int) ByteArrayLengths.GetLength(infoBlock);
                    Holder1212.Invoke(writer);
                }
                // Same ushort-prefixed layout as the product block, here for ModuleNameList.
                moduleBlock = IconDataHolder132.IconData;
                if (((int)Flags & ConstantTable.GetConstant(34072)) != ConstantTable.GetConstant(34076))
                {
                    Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(34080));
                    moduleBytes = Holder022.Invoke(InstanceHolder0132.Create(), ModuleNameList);
                    moduleLength = SharedHolder063.Create((ushort) ( ByteArrayLengths.GetLength(moduleBytes) ));
                    moduleBlock = ByteArrays.Create((int) ByteArrayLengths.GetLength(moduleBytes) + ConstantTable.GetConstant(34084));
                    BufferWriter.Invoke(moduleLength, moduleBlock, ConstantTable.GetConstant(34088));
                    BufferWriter.Invoke(moduleBytes, moduleBlock, ConstantTable.GetConstant(34092));
                    totalSize += (int) ByteArrayLengths.GetLength(moduleBlock);
                }
                if (((int)Flags & ConstantTable.GetConstant(34096)) != ConstantTable.GetConstant(34100))
                {
                    Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(34104));
                    // The extra bytes beyond LicenseBits hold its one-byte length prefix, which is
                    // written further down.
                    totalSize += (int) ByteArrayLengths.GetLength(LicenseBits) + ConstantTable.GetConstant(34108);
                }
                if (((int)Flags & ConstantTable.GetConstant(34112)) != ConstantTable.GetConstant(34116))
                {
                    Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(34120));
                    totalSize += ConstantTable.GetConstant(34124);
                }
                // Same ushort-prefixed layout, here for ProtectedValue.
                protectedBlock = IconDataHolder132.IconData;
                if (((int)Flags & ConstantTable.GetConstant(34128)) != ConstantTable.GetConstant(34132))
                {
                    Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(34136));
                    protectedBytes = Holder022.Invoke(InstanceHolder0132.Create(), ProtectedValue);
                    protectedLength = SharedHolder063.Create((ushort) ( ByteArrayLengths.GetLength(protectedBytes) ));
                    protectedBlock = ByteArrays.Create((int) ByteArrayLengths.GetLength(protectedBytes) + ConstantTable.GetConstant(34140));
                    BufferWriter.Invoke(protectedLength, protectedBlock, ConstantTable.GetConstant(34144));
                    BufferWriter.Invoke(protectedBytes, protectedBlock, ConstantTable.GetConstant(34148));
                    totalSize += (int) ByteArrayLengths.GetLength(protectedBlock);
                }
                if (((int)Flags & ConstantTable.GetConstant(34152)) != ConstantTable.GetConstant(34156))
                {
                    Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(34160));
                    totalSize += ConstantTable.GetConstant(34164);
                }
                // Mode adds its bit when non-zero and has it masked out when zero. This keeps a
                // bit from an earlier call from surviving after Mode is reset. The same applies to
                // Log below.
                if ((int)Mode != 0) { Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(34168)); totalSize += ConstantTable.GetConstant(34172); }
                else { Flags = (BitFlags)((int)Flags & ConstantTable.GetConstant(34176)); }
                if ((int)Log != 0) { Flags = (BitFlags)((int)Flags | ConstantTable.GetConstant(34180)); totalSize += ConstantTable.GetConstant(34184); }
                else { Flags = (BitFlags)((int)Flags & ConstantTable.GetConstant(34188)); }
                // The Log bits also decide the trailing CheckDate and ExtraData sections. These
                // are tested on Log itself, not on Flags.
                if (((int)Log & ConstantTable.GetConstant(34192)) != 0)
                { totalSize += ConstantTable.GetConstant(34196); }
                if (((int)Log & ConstantTable.GetConstant(34200)) != 0)
                { totalSize += (int) ByteArrayLengths.GetLength(ExtraData) + ConstantTable.GetConstant(34204); }
                // The output has exactly the size counted above. For every section, the size added
                // in the first pass must equal the bytes written in the second, or the writes
                // overrun or leave unused bytes.
                result = ByteArrays.Create(totalSize);
                offset = ConstantTable.GetConstant(34208);
                // The header is written from Flags as it stands now. Every change to Flags must
                // therefore happen before this line, because a reader uses these bits to tell
                // which sections follow.
                chunk = ConstantHolder03.Create((uint) ( Flags ));
                BufferWriter.Invoke(chunk, result, offset);
                offset += ConstantTable.GetConstant(34212);
                if (((int)Flags & ConstantTable.GetConstant(34216)) != ConstantTable.GetConstant(34220))
                {
                    chunk = DefaultHolder036.Create((int) LicenseLevel);
                    BufferWriter.Invoke(chunk, result, offset);
                    offset += ConstantTable.GetConstant(34224);
                }
                if (((int)Flags & ConstantTable.GetConstant(34228)) != ConstantTable.GetConstant(34232))
                {
                    chunk = Sentinel121.Create(TickConverter.Create(ref   StartDate));
                    BufferWriter.Invoke(chunk, result, offset);
                    offset += ConstantTable.GetConstant(34236);
                }
                if (((int)Flags & ConstantTable.GetConstant(34240)) != ConstantTable.GetConstant(34244))
                {
                    chunk = Sentinel121.Create(TickConverter.Create(ref   EndDate));
                    BufferWriter.Invoke(chunk, result, offset);
                    offset += ConstantTable.GetConstant(34248);
                }
                if (((int)Flags & ConstantTable.GetConstant(34252)) != ConstantTable.GetConstant(34256))
                {
                    // SerialData is prefixed with its length as a short. Lengths above 32767 wrap
                    // to a negative value.
                    chunk = ReportBuilder.Create((short) ( ByteArrayLengths.GetLength(SerialData) ));
                    BufferWriter.Invoke(chunk, result, offset);
                    offset += ConstantTable.GetConstant(34260);
                    BufferWriter.Invoke(SerialData, result, offset);
                    offset += (int) ByteArrayLengths.GetLength(SerialData);
                }
                if (((int)Flags & ConstantTable.GetConstant(34264)) != ConstantTable.GetConstant(34268))
                {
                    chunk = ReportBuilder.Create(UseLimit);
                    BufferWriter.Invoke(chunk, result, offset);
                    offset += ConstantTable.GetConstant(34272);
                }
                if (((int)Flags & ConstantTable.GetConstant(34276)) != ConstantTable.GetConstant(34280))
                {
                    chunk = ReportBuilder.Create(UseCount);
                    BufferWriter.Invoke(chunk, result, offset);
                    offset += ConstantTable.GetConstant(34284);
                }
                if (((int)Flags & ConstantTable.GetConstant(34288)) != ConstantTable.GetConstant(34292))
                {
                    chunk = ReportBuilder.Create(DayLimit);
                    BufferWriter.Invoke(chunk, result, offset);
                    offset += ConstantTable.GetConstant(34296);
                }
                if (((int)Flags & ConstantTable.GetConstant(34300)) != ConstantTable.GetConstant(34304))
                {
                    chunk = ReportBuilder.Create(DayCount);
                    BufferWriter.Invoke(chunk, result, offset);
                    offset += ConstantTable.GetConstant(34308);
                }
                if (((int)Flags & ConstantTable.GetConstant(34312)) != ConstantTable.GetConstant(34316))
                {
                    // Kind is stored as a single byte, so only its low 8 bits are kept.
                    result[offset] = (byte)Kind;
                    offset += ConstantTable.GetConstant(34320);
                }
                if (((int)Flags & ConstantTable.GetConstant(34324)) != ConstantTable.GetConstant(34328))
                {
                    chunk = ReportBuilder.Create(RunLimit);
                    BufferWriter.Invoke(chunk, result, offset);
                    offset += ConstantTable.GetConstant(34332);
                }
                if (((int)Flags & ConstantTable.GetConstant(34336)) != ConstantTable.GetConstant(34340))
                {
                    chunk = ReportBuilder.Create(RunCount);
                    BufferWriter.Invoke(chunk, result, offset);
                    offset += ConstantTable.GetConstant(34344);
                }
                if (((int)Flags & ConstantTable.GetConstant(34348)) != ConstantTable.GetConstant(34352))
                {
                    chunk = ReportBuilder.Create(InstanceLimit);
                    BufferWriter.Invoke(chunk, result, offset);
                    offset += ConstantTable.GetConstant(34356);
                }
                if (((int)Flags & ConstantTable.GetConstant(34360)) != ConstantTable.GetConstant(34364))
                {
                    // The product block was built during sizing, so its prefix and bytes are
                    // copied as they are.
                    BufferWriter.Invoke(productBlock, result, offset);
                    offset += (int) ByteArrayLengths.GetLength(productBlock);
                }
                // Salt is written only when it is non-null and longer than the threshold. If it is
                // skipped here, its counted length is not filled.
                if (((int)Flags & ConstantTable.GetConstant(34368)) != ConstantTable.GetConstant(34372) && Salt != null)
                {
                    if ((int) ByteArrayLengths.GetLength(Salt) > ConstantTable.GetConstant(34376))
                    {
                        BufferWriter.Invoke(Salt, result, offset);
                        offset += (int) ByteArrayLengths.GetLength(Salt);
                    }
                }
                if (((int)Flags & ConstantTable.GetConstant(34380)) != ConstantTable.GetConstant(34384))
                {
                    BufferWriter.Invoke(infoBlock, result, offset);
                    offset += (int) ByteArrayLengths.GetLength(infoBlock);
                }
                if (((int)Flags & ConstantTable.GetConstant(34388)) != ConstantTable.GetConstant(34392))
                {
                    BufferWriter.Invoke(moduleBlock, result, offset);
                    offset += (int) ByteArrayLengths.GetLength(moduleBlock);
                }
                if (((int)Flags & ConstantTable.GetConstant(34396)) != ConstantTable.GetConstant(34400))
                {
                    // The LicenseBits length is stored as one byte. A length of 300 would be
                    // written as 44, so it must stay at 255 or below.
                    result[offset] = (byte) ByteArrayLengths.GetLength(LicenseBits);
                    offset += ConstantTable.GetConstant(34404);
                    BufferWriter.Invoke(LicenseBits, result, offset);
                    offset += (int) ByteArrayLengths.GetLength(LicenseBits);
                }
                if (((int)Flags & ConstantTable.GetConstant(34408)) != ConstantTable.GetConstant(34412))
                {
                    chunk = Sentinel121.Create(Holder029.Create(ref   Period));
                    BufferWriter.Invoke(chunk, result, offset);
                    offset += ConstantTable.GetConstant(34416);
                }
                if (((int)Flags & ConstantTable.GetConstant(34420)) != ConstantTable.GetConstant(34424))
                {
                    BufferWriter.Invoke(protectedBlock, result, offset);
                    offset += (int) ByteArrayLengths.GetLength(protectedBlock);
                }
                if (((int)Flags & ConstantTable.GetConstant(34428)) != ConstantTable.GetConstant(34432))
                {
                    chunk = DefaultHolder036.Create(Interval);
                    BufferWriter.Invoke(chunk, result, offset);
                    offset += ConstantTable.GetConstant(34436);
                }
                if (((int)Flags & ConstantTable.GetConstant(34440)) != ConstantTable.GetConstant(34444))
                {
                    // Mode and Log are each written as a single byte, keeping only their low 8
                    // bits.
                    result[offset] =(byte)   Mode;
                    offset += ConstantTable.GetConstant(34448);
                }
                if (((int)Flags & ConstantTable.GetConstant(34452)) != ConstantTable.GetConstant(34456))
                {
                    result[offset] =(byte)   Log;
                    offset += ConstantTable.GetConstant(34460);
                }
                // These trailing sections are tested against Log rather than Flags. They must
                // match the sizes added for the same Log bits in the first pass.
                if (((int)Log & ConstantTable.GetConstant(34464)) != 0)
                {
                    chunk = Sentinel121.Create(TickConverter.Create(ref   CheckDate));
                    BufferWriter.Invoke(chunk, result, offset);
                    offset += ConstantTable.GetConstant(34468);
                }
                if (((int)Log & ConstantTable.GetConstant(34472)) != 0)
                {
                    // ExtraData uses the same short length prefix as SerialData and has the same
                    // wrap above 32767.
                    chunk = ReportBuilder.Create((short) ( ByteArrayLengths.GetLength(ExtraData) ));
                    BufferWriter.Invoke(chunk, result, offset);
                    offset += ConstantTable.GetConstant(34476);
                    BufferWriter.Invoke(ExtraData, result, offset);
                    offset += (int) ByteArrayLengths.GetLength(ExtraData);
                }
                return result;
            }
            catch (Exception ex)
            {
                // Collects this object and every local, including partly built buffers and the
                // current offset, so the report shows how far serialization got. Locals not yet
                // reached are still null or zero.
                object[] state = ObjectArrays.Create(ConstantTable.GetConstant(34480));
                state[ConstantTable.GetConstant(34484)] = this;
                state[ConstantTable.GetConstant(34488)] = productBlock;
                state[ConstantTable.GetConstant(34492)] = totalSize;
                state[ConstantTable.GetConstant(34496)] = savedFlags;
                state[ConstantTable.GetConstant(34500)] = serialized;
                state[ConstantTable.GetConstant(34504)] = productBytes;
                state[ConstantTable.GetConstant(34508)] = productLength;
                state[ConstantTable.GetConstant(34512)] = infoBlock;
                state[ConstantTable.GetConstant(34516)] = stream;
                state[ConstantTable.GetConstant(34520)] = writer;
                state[ConstantTable.GetConstant(34524)] = infoData;
                state[ConstantTable.GetConstant(34528)] = moduleBlock;
                state[ConstantTable.GetConstant(34532)] = moduleBytes;
                state[ConstantTable.GetConstant(34536)] = moduleLength;
                state[ConstantTable.GetConstant(34540)] = protectedBlock;
                state[ConstantTable.GetConstant(34544)] = protectedBytes;
                state[ConstantTable.GetConstant(34548)] = protectedLength;
                state[ConstantTable.GetConstant(34552)] = result;
                state[ConstantTable.GetConstant(34556)] = offset;
                state[ConstantTable.GetConstant(34560)] = chunk;
                ErrorReporter.Report(ex, state);
                // A bare throw rethrows the original exception with its stack trace intact after
                // reporting. Any changes already made to Flags, and a Salt computed before the
                // failure, stay in place.
                throw;
            }
        }
    }
}
