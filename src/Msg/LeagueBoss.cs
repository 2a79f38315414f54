/*
 * Reads and writes the league boss message, whose only known field is 1, the boss's PvE id as a
 * varint keyed by byte 8; other fields are skipped while reading. Serialize writes no length
 * prefix of its own, which the parent message adds.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Msg
{
    /// <summary>
    /// The league war's current boss. The client reads only its PvE level id.
    /// </summary>
    public class LeagueBoss
    {
        public int BossPveId;

        public static LeagueBoss DeserializeLengthDelimited(Stream stream)
        {
            return DeserializeLengthDelimited(stream, new LeagueBoss());
        }

        public static LeagueBoss DeserializeLengthDelimited(Stream stream, LeagueBoss instance)
        {
            // The varint length counts only the bytes after it, so it is added to the position
            // once read; e.g. length 2 read up to position 11 gives limit 13.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                // Field 1, varint.
                if (keyByte == 8)
                {
                    instance.BossPveId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                ProtocolParser.SkipKey(stream, ProtocolParser.ReadKey((byte)keyByte, stream));
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static void Serialize(Stream stream, LeagueBoss instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.BossPveId);
        }
    }
}
