// Stand-in for the SilentOrbit protocol-buffer runtime's ProtocolParser: the varint, length-delimited
// and bool reads and writes the login reply codec calls, in protocol-buffer wire format.
using System.IO;
using System.Text;

namespace SilentOrbit.ProtocolBuffers
{
    public static class ProtocolParser
    {
        /// <summary>
        /// Reads the rest of a key whose first byte was already taken from the stream.
        /// </summary>
        public static Key ReadKey(byte firstByte, Stream stream)
        {
            uint key = firstByte;
            if (firstByte >= 0x80)
            {
                key = (uint)ReadVarint(stream, (ulong)(firstByte & 0x7F), 7);
            }
            return new Key(key >> 3, (Wire)(key & 7));
        }

        public static uint ReadUInt32(Stream stream)
        {
            return (uint)ReadUInt64(stream);
        }

        public static ulong ReadUInt64(Stream stream)
        {
            return ReadVarint(stream, 0, 0);
        }

        public static bool ReadBool(Stream stream)
        {
            return ReadUInt64(stream) != 0;
        }

        /// <summary>
        /// A byte-length varint, then that many bytes of UTF-8.
        /// </summary>
        public static string ReadString(Stream stream)
        {
            return Encoding.UTF8.GetString(ReadExactly(stream, (int)ReadUInt32(stream)));
        }

        /// <summary>
        /// Passes over the value of a field the reader does not know, by its wire type.
        /// </summary>
        public static void SkipKey(Stream stream, Key key)
        {
            switch (key.WireType)
            {
                case Wire.Varint:
                    ReadUInt64(stream);
                    break;
                case Wire.Fixed64:
                    ReadExactly(stream, 8);
                    break;
                case Wire.Fixed32:
                    ReadExactly(stream, 4);
                    break;
                case Wire.LengthDelimited:
                    ReadExactly(stream, (int)ReadUInt32(stream));
                    break;
                default:
                    throw new InvalidDataException("Unknown wire type: " + (int)key.WireType);
            }
        }

        public static void WriteUInt32(Stream stream, uint value)
        {
            WriteUInt64(stream, value);
        }

        public static void WriteUInt64(Stream stream, ulong value)
        {
            while (value >= 0x80)
            {
                stream.WriteByte((byte)(value | 0x80));
                value >>= 7;
            }
            stream.WriteByte((byte)value);
        }

        public static void WriteBool(Stream stream, bool value)
        {
            stream.WriteByte(value ? (byte)1 : (byte)0);
        }

        /// <summary>
        /// A byte-length varint, then the bytes.
        /// </summary>
        public static void WriteBytes(Stream stream, byte[] bytes)
        {
            WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        // Seven bits a byte, low group first; a set high bit means another byte follows.
        private static ulong ReadVarint(Stream stream, ulong value, int shift)
        {
            while (true)
            {
                int b = stream.ReadByte();
                if (b == -1)
                {
                    throw new EndOfStreamException();
                }
                value |= (ulong)(b & 0x7F) << shift;
                if (b < 0x80)
                {
                    return value;
                }
                shift += 7;
            }
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] bytes = new byte[count];
            stream.ReadExactly(bytes, 0, count);
            return bytes;
        }
    }
}
