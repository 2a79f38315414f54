/*
 * Decodes and encodes the player's share of the league war, keeping only field 1, a repeated
 * varint of PvE ids whose boss reward was taken; every other field is skipped. The list is created
 * on first decode and then only appended to, so a merge into an existing instance adds ids without
 * dropping the old ones.
 */
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Msg
{
    /// <summary>
    /// The player's own part in the league war. The client reads only the bosses whose reward the
    /// player has taken.
    /// </summary>
    public class PlayerLeagueWar
    {
        public List<int> MeGetedBossRewardPveId;

        public static PlayerLeagueWar DeserializeLengthDelimited(Stream stream)
        {
            return DeserializeLengthDelimited(stream, new PlayerLeagueWar());
        }

        public static PlayerLeagueWar DeserializeLengthDelimited(Stream stream, PlayerLeagueWar instance)
        {
            if (instance.MeGetedBossRewardPveId == null)
                instance.MeGetedBossRewardPveId = new List<int>();
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                // Field 1, varint, one PvE id per key.
                if (keyByte == 8)
                {
                    // Ids repeat one key per value, so ids 4 and 9 arrive as bytes 8,4,8,9 and are
                    // added in that order; duplicates are kept.
                    instance.MeGetedBossRewardPveId.Add((int)ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                ProtocolParser.SkipKey(stream, ProtocolParser.ReadKey((byte)keyByte, stream));
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static void Serialize(Stream stream, PlayerLeagueWar instance)
        {
            // A null or empty list writes nothing, which decodes back as an empty list.
            if (instance.MeGetedBossRewardPveId != null)
            {
                foreach (var instanceMeGetedBossRewardPveId in instance.MeGetedBossRewardPveId)
                {
                    stream.WriteByte(8);
                    ProtocolParser.WriteUInt64(stream, (ulong)instanceMeGetedBossRewardPveId);
                }
            }
        }
    }
}
