using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace AcrylicWiFiDownloader
{
    internal sealed class SelectionLoader
    {
        /// <summary>
        /// Loads the embedded data table once, before any offset is read. Every numeric constant in
        /// the program reads from this table.
        /// </summary>
        static SelectionLoader()
        {
            if (SelectionLoader.data == null)
            {
                string inputValue = "QWNyeWxpY1dpRmlEb3dubG9hZGVyJQ==";
                byte[] inputArray = Convert.FromBase64String(inputValue);
                inputValue = Encoding.UTF8.GetString(inputArray, 0, inputArray.Length);
                // If the resource named here is missing, the stream comes back null, and every
                // read below will then fail.
                Stream section = Assembly.GetExecutingAssembly().GetManifestResourceStream(inputValue);
                SelectionLoader.data = ActionLayout.AllocateDevice(97L, section);
            }
        }

        /// <summary>
        /// Reads a little-endian value at a byte offset. The offset plus the size of the value must
        /// stay within the table, or an exception is thrown.
        /// </summary>
        internal static int GetInt32(int offset)
        {
            return BitConverter.ToInt32(SelectionLoader.data, offset);
        }

        internal static long GetInt64(int offset)
        {
            return BitConverter.ToInt64(SelectionLoader.data, offset);
        }

        internal static float GetSingle(int offset)
        {
            return BitConverter.ToSingle(SelectionLoader.data, offset);
        }

        internal static double GetDouble(int offset)
        {
            return BitConverter.ToDouble(SelectionLoader.data, offset);
        }

        /// <summary>
        /// Copies a block whose length is stored in front of it, in 1, 2 or 4 bytes. The top bits
        /// of the first byte choose the size: 0x05 means 5, and 0x81 0x02 means 258.
        /// </summary>
        internal static void ReadArray(Array a, int s)
        {
            int length = 0;

            if ((SelectionLoader.data[s] & 0x80) == 0)
            {
                // 1字节表示长度
                length = SelectionLoader.data[s];
                s += 1;
            }
            else if ((SelectionLoader.data[s] & 0x40) == 0)
            {
                // 2字节表示长度
                length = (SelectionLoader.data[s] & 0x7F) << 8;
                length |= SelectionLoader.data[s + 1];
                s += 2;
            }
            else
            {
                // 4字节表示长度
                length = (SelectionLoader.data[s] & 0x3F) << 24;
                length |= (SelectionLoader.data[s + 1]) << 16;
                length |= (SelectionLoader.data[s + 2]) << 8;
                length |= SelectionLoader.data[s + 3];
                s += 4;
            }

            // Zero or negative lengths copy nothing. The target array must be able to hold the
            // full length in bytes.
            if (length <= 0)
            {
                return;
            }

            Buffer.BlockCopy(SelectionLoader.data, s, a, 0, length);
        }

        internal readonly int firstValue;

        internal readonly int secondValue;

        internal static readonly byte[] data;
    }
}
