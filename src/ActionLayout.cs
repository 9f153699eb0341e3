/*
 * Reads a stream made of a header and a payload, then returns the payload as bytes. Flag bits in
 * the header decide whether the payload first goes through a DES-based ICryptoTransform, is
 * inflated with DeflateStream, both, or neither. The worker AllocateDevice(long, object) runs
 * these stages. AllocateDevice(Stream) calls the worker between CommandSite and XmlFileInfo calls
 * on the shared syncRoot, and AllocateDevice(long, Stream) calls the worker directly when that
 * path throws. Both stages write into two static MemoryStreams that every call shares and rewinds.
 * Each method hands its locals to ReferenceList when an exception escapes, then rethrows it.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;
namespace AcrylicWiFiDownloader
{
    internal sealed class ActionLayout
    {
        /// <summary>
        /// Guard object that AllocateDevice(Stream) passes to CommandSite before the worker runs
        /// and to XmlFileInfo once it ends.
        /// </summary>
        private static readonly object syncRoot;

        /// <summary>
        /// The sentinel int.MaxValue means the size given to PcitureAttribute for decryptedStream
        /// comes from the length AspectSerializer reports for input. Any other value is passed as
        /// it stands.
        /// </summary>
        private static readonly int decryptCapacity;

        /// <summary>
        /// The sentinel int.MinValue means the size given for decompressedStream is twice the
        /// length of the stream being inflated. Any other value is passed as it stands.
        /// </summary>
        private static readonly int decompressCapacity;

        /// <summary>
        /// Receives the transformed blocks. Every call reuses it and rewinds it to 0 before
        /// writing; it is then returned or read by the inflate stage.
        /// </summary>
        private static readonly MemoryStream decryptedStream;

        /// <summary>
        /// Receives inflated data in chunks of up to 1000 bytes. It is reused and rewound to 0 on
        /// each call, like decryptedStream.
        /// </summary>
        private static readonly MemoryStream decompressedStream;

        private static readonly byte reservedByte;

        static ActionLayout()
        {
            ActionLayout.decryptedStream = DeploymentCollection.parentKeywords;
            ActionLayout.decompressedStream = DeploymentCollection.parentKeywords;
            // These sentinels are the values the worker tests to pick a size taken from the input
            // over a fixed capacity.
            ActionLayout.decryptCapacity = int.MaxValue;
            ActionLayout.decompressCapacity = int.MinValue;
            ActionLayout.decryptedStream = Resource.AllocateDevice(0);
            ActionLayout.decompressedStream = Resource.AllocateDevice(0);
            // syncRoot must be set here before any call of AllocateDevice(Stream), which passes it
            // to both CommandSite and XmlFileInfo.
            ActionLayout.syncRoot = ComponentSite.AllocateDevice();
        }

        public ActionLayout()
        {
        }

        private static string GetSimpleName(Assembly assembly)
        {
            string name = default(string);
            int index = default(int);
            try
            {
                name = TemplateService.AllocateDevice(assembly);
                index = ControlEventArgs.AllocateDevice(name, ',');
                bool flag = index >= 0;
                if (flag)
                {
                    name = ClientFactory.AllocateDevice(name, 0, index);
                }
                return name;
            }
            catch (Exception ex)
            {
                ReferenceList.DeployLine(ex, assembly, name, index);
                throw;
            }
        }

        /// <summary>
        /// Finds "PublicKeyToken=" (or its lowercase form) in the string TemplateService yields for
        /// the assembly. It parses the 16 hex characters after it as a long and turns that into
        /// bytes through AspectResolver and FormSet. It yields ConditionStack.parentKeywords when
        /// the marker is absent, when the value starts with 'n' or 'N', or when any step throws.
        /// </summary>
        private static byte[] GetPublicKeyToken(Assembly assembly)
        {
            string name = default(string);
            int index = default(int);
            string tokenText = default(string);
            long tokenValue = default(long);
            byte[] tokenBytes = default(byte[]);
            byte[] result = default(byte[]);
            try
            {
                try
                {
                    name = TemplateService.AllocateDevice(assembly);
                    index = DeviceSite.AllocateDevice(name, "PublicKeyToken=");
                    bool flag = index < 0;
                    if (flag)
                    {
                        index = DeviceSite.AllocateDevice(name, "publickeytoken=");
                    }
                    bool flag2 = index < 0;
                    if (flag2)
                    {
                        result = ConditionStack.parentKeywords;
                        return result;
                    }
                    // 15 is the length of "PublicKeyToken=", so index now points at the first hex
                    // digit. A marker found at 40 means parsing starts at 55.
                    index += 15;
                    // A token written as "null" means the assembly has none, so no bytes are built
                    // from it.
                    bool flag3 = ProcessResolver.AllocateDevice(name, index) == 'n' || ProcessResolver.AllocateDevice(name, index) == 'N';
                    if (flag3)
                    {
                        result = ConditionStack.parentKeywords;
                        return result;
                    }
                    // Exactly 16 characters are taken. A shorter tail or non-hex text throws and
                    // ends in the empty catch below.
                    tokenText = ClientFactory.AllocateDevice(name, index, 16);
                    tokenValue = PageManager.AllocateDevice(tokenText, NumberStyles.HexNumber);
                    tokenBytes = AspectResolver.AllocateDevice(tokenValue);
                    FormSet.AllocateDevice(tokenBytes);
                    result = tokenBytes;
                    return result;
                }
                catch
                {
                }
                // Reached only when a step above threw. The exception is dropped, and the caller
                // gets the same fallback as for a missing marker.
                return ConditionStack.parentKeywords;
            }
            catch (Exception ex)
            {
                ReferenceList.UpdateOutline(ex, assembly, name, index, tokenText, tokenValue, tokenBytes, result);
                throw;
            }
        }

        /// <summary>
        /// Entry point for a stream. It passes syncRoot to CommandSite, runs the worker, and hands
        /// the same object to XmlFileInfo in finally, so that call happens even when the worker
        /// throws.
        /// </summary>
        internal static byte[] AllocateDevice(Stream e)
        {
            byte[] m = default(byte[]);
            object lockTarget = default(object);
            try
            {
                CommandSite.AllocateDevice(lockTarget = ActionLayout.syncRoot);
                try
                {
                    // The worker uses its first argument only as the first entry of the state it
                    // records on failure.
                    m = ActionLayout.AllocateDevice(97L, (object)e);
                }
                finally
                {
                    XmlFileInfo.AllocateDevice(lockTarget);
                }
                return m;
            }
            catch (Exception ex)
            {
                ReferenceList.DeployLine(ex, e, m, lockTarget);
                throw;
            }
        }

        /// <summary>
        /// Tries the guarded entry point first. If that throws for any reason, it runs the worker
        /// once more on the same stream without the guard. e is used only when recording a failure.
        /// </summary>
        internal static byte[] AllocateDevice(long e, Stream m)
        {
            byte[] result = default(byte[]);
            try
            {
                try
                {
                    result = ActionLayout.AllocateDevice(m);
                }
                catch
                {
                    result = ActionLayout.AllocateDevice(97L, (object)m);
                }
                return result;
            }
            catch (Exception ex)
            {
                ReferenceList.DeployLine(ex, e, m, result);
                throw;
            }
        }

        /// <summary>
        /// m goes through XmlFileTable to get the input stream. current tracks the stream the next
        /// stage reads from, and output tracks the stream, if any, that holds the result.
        /// </summary>
        internal static byte[] AllocateDevice(long e, object m)
        {
            Stream input = default(Stream);
            Stream current = default(Stream);
            MemoryStream output = default(MemoryStream);
            int headerIndex = default(int);
            ushort flags = default(ushort);
            DESCryptoServiceProvider des = default(DESCryptoServiceProvider);
            byte[] desKey = default(byte[]);
            byte[] desIV = default(byte[]);
            bool ivEmpty = default(bool);
            byte ivByte = default(byte);
            ICryptoTransform decryptor = default(ICryptoTransform);
            int inputBlockSize = default(int);
            byte[] outputBlock = default(byte[]);
            byte[] inputBlock = default(byte[]);
            int position = default(int);
            int written = default(int);
            byte[] finalBlock = default(byte[]);
            DeflateStream inflater = default(DeflateStream);
            int chunkSize = default(int);
            int bytesRead = default(int);
            byte[] chunk = default(byte[]);
            byte[] raw = default(byte[]);
            byte[] ivBytes = default(byte[]);
            int ivIndex = default(int);
            try
            {
                input = XmlFileTable.AllocateDevice(m);
                current = input;
                output = DeploymentCollection.parentKeywords;
                // Three header values are read and discarded before the flag value. The loop runs
                // for headerIndex 1, 2 and 3.
                for (headerIndex = 1; headerIndex < 4; headerIndex++)
                {
                    DirectoryService.AllocateDevice(input);
                }
                flags = (ushort)DirectoryService.AllocateDevice(input);
                // Flags are stored inverted. A read value of 0xFFF5 becomes 0x000A here, which has
                // the 2 and 8 bits set, so both the transform and inflate stages run.
                flags = (ushort)(~flags);
                bool flag = (flags & 2) != 0;
                if (flag)
                {
                    des = TextFileStream.AllocateDevice();
                    // Right after the flag value come 8 bytes for the key, then 8 bytes for the
                    // IV, read in that order.
                    desKey = ControlScope.AllocateDevice(8);
                    QueueLayout.AllocateDevice(input, desKey, 0, 8);
                    ActivatorInvoker.AllocateDevice(des, desKey);
                    desIV = ControlScope.AllocateDevice(8);
                    QueueLayout.AllocateDevice(input, desIV, 0, 8);
                    // The IV is scanned for any non-zero byte. Only when every byte is zero is it
                    // replaced by the value GetPublicKeyToken builds for the assembly MenuResolver
                    // yields.
                    ivEmpty = true;
                    ivBytes = desIV;
                    ivIndex = 0;
                    while (ivIndex < (int)PathTable.AllocateDevice(ivBytes))
                    {
                        ivByte = ivBytes[ivIndex];
                        if (ivByte != 0)
                        {
                            ivEmpty = false;
                            break;
                        }
                        ivIndex++;
                    }
                    if (ivEmpty)
                    {
                        desIV = ActionLayout.GetPublicKeyToken(MenuResolver.AllocateDevice());
                    }
                    DockingPaneSerializer.AllocateDevice(des, desIV);
                    if (ActionLayout.decryptedStream == null)
                    {
                        if (ActionLayout.decryptCapacity == int.MaxValue)
                        {
                            PcitureAttribute.AllocateDevice(ActionLayout.decryptedStream, (int)AspectSerializer.AllocateDevice(input));
                        }
                        else
                        {
                            PcitureAttribute.AllocateDevice(ActionLayout.decryptedStream, ActionLayout.decryptCapacity);
                        }
                    }
                    FunctionContext.AllocateDevice(ActionLayout.decryptedStream, 0L);
                    decryptor = AssistantSite.AllocateDevice(des);
                    inputBlockSize = PackageProvider.AllocateDevice(decryptor);
                    ProjectLayout.AllocateDevice(decryptor);
                    outputBlock = ControlScope.AllocateDevice(ProjectLayout.AllocateDevice(decryptor));
                    inputBlock = ControlScope.AllocateDevice(PackageProvider.AllocateDevice(decryptor));
                    // position starts at the value TextFileSettings yields for input and grows by
                    // one block per pass.
                    position = (int)TextFileSettings.AllocateDevice(input);
                    // The strict less-than keeps the last block out of the loop even when the
                    // payload is a whole number of blocks. With block size 8 and 24 bytes left,
                    // two blocks pass here and the last 8 go to the final call below.
                    while (position + inputBlockSize < AspectSerializer.AllocateDevice(input))
                    {
                        QueueLayout.AllocateDevice(input, inputBlock, 0, inputBlockSize);
                        written = PcitureHelper.AllocateDevice(decryptor, inputBlock, 0, inputBlockSize, outputBlock, 0);
                        // Only the count the transform reports as written is copied, which can be
                        // less than a full output block.
                        ConditionFactory.AllocateDevice(ActionLayout.decryptedStream, outputBlock, 0, written);
                        position += inputBlockSize;
                    }
                    QueueLayout.AllocateDevice(input, inputBlock, 0, (int)(AspectSerializer.AllocateDevice(input) - position));
                    finalBlock = ComponentContext.AllocateDevice(decryptor, inputBlock, 0, (int)(AspectSerializer.AllocateDevice(input) - position));
                    ConditionFactory.AllocateDevice(ActionLayout.decryptedStream, finalBlock, 0, (int)PathTable.AllocateDevice(finalBlock));
                    // From here on, the inflate stage reads the transformed bytes from position 0
                    // in place of the raw input.
                    current = ActionLayout.decryptedStream;
                    FunctionContext.AllocateDevice(current, 0L);
                    output = ActionLayout.decryptedStream;
                }
                bool flag6 = (flags & 8) != 0;
                if (flag6)
                {
                    if (ActionLayout.decompressedStream == null)
                    {
                        if (ActionLayout.decompressCapacity == int.MinValue)
                        {
                            PcitureAttribute.AllocateDevice(ActionLayout.decompressedStream, (int)AspectSerializer.AllocateDevice(current) * 2);
                        }
                        else
                        {
                            PcitureAttribute.AllocateDevice(ActionLayout.decompressedStream, ActionLayout.decompressCapacity);
                        }
                    }
                    FunctionContext.AllocateDevice(ActionLayout.decompressedStream, 0L);
                    inflater = ToolbarEventArgs.AllocateDevice(current, CompressionMode.Decompress);
                    // Reading stops after the first read that returns fewer than 1000 bytes, and a
                    // read that returns 0 writes nothing.
                    chunkSize = 1000;
                    chunk = ControlScope.AllocateDevice(chunkSize);
                    do
                    {
                        bytesRead = QueueLayout.AllocateDevice(inflater, chunk, 0, chunkSize);
                        if (bytesRead > 0)
                        {
                            ConditionFactory.AllocateDevice(ActionLayout.decompressedStream, chunk, 0, bytesRead);
                        }
                    }
                    while (bytesRead >= chunkSize);
                    output = ActionLayout.decompressedStream;
                }
                // output stays DeploymentCollection.parentKeywords unless a stage ran. When it is
                // non-null, its contents are returned through XmlFileSite. Otherwise the bytes of
                // input from the TextFileSettings position to the AspectSerializer length are read
                // and returned as they stand.
                bool flag10 = output != null;
                if (flag10)
                {
                    return XmlFileSite.AllocateDevice(output);
                }
                raw = ControlScope.AllocateDevice((int)(AspectSerializer.AllocateDevice(input) - TextFileSettings.AllocateDevice(input)));
                QueueLayout.AllocateDevice(input, raw, 0, (int)PathTable.AllocateDevice(raw));
                return raw;
            }
            catch (Exception ex)
            {
                // All 26 locals are packed in declaration order for ReferenceList, then the same
                // exception is rethrown.
                object[] state = FormStack.AllocateDevice(26);
                state[0] = e;
                state[1] = m;
                state[2] = input;
                state[3] = current;
                state[4] = output;
                state[5] = headerIndex;
                state[6] = flags;
                state[7] = des;
                state[8] = desKey;
                state[9] = desIV;
                state[10] = ivEmpty;
                state[11] = ivByte;
                state[12] = decryptor;
                state[13] = inputBlockSize;
                state[14] = outputBlock;
                state[15] = inputBlock;
                state[16] = position;
                state[17] = written;
                state[18] = finalBlock;
                state[19] = inflater;
                state[20] = chunkSize;
                state[21] = bytesRead;
                state[22] = chunk;
                state[23] = raw;
                state[24] = ivBytes;
                state[25] = ivIndex;
                ReferenceList.AllocateDevice(ex, state);
                throw;
            }
        }
    }
}
