/*
 * Decodes and encodes the league war message field by field: repeated varint fields 1 and 6 append
 * one id per key, fields 3 and 4 are single varints, and fields 2 and 5 are nested messages read
 * through LeagueBoss and PlayerLeagueWar. Both lists are created before reading, so after a decode
 * they are never null, even when the message holds none of their ids. Encoding writes BossPoint
 * and State even at zero, the other fields only when present, and each list as one key per element
 * rather than packed.
 */
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Msg
{
    /// <summary>
    /// The league's PvE war: bosses already beaten, the current boss, boss points, the war state,
    /// the player's own part and the strongholds the league holds. Other fields are skipped.
    /// </summary>
    public class LeagueWarInfo
    {
        public List<int> AtkedBosseIds;
        public Msg.LeagueBoss CurBoss;
        public int BossPoint;
        public int State;
        public Msg.PlayerLeagueWar PlayerLeagueWar;
        public List<int> OccupyPveIds;

        public static LeagueWarInfo DeserializeLengthDelimited(Stream stream)
        {
            return DeserializeLengthDelimited(stream, new LeagueWarInfo());
        }

        public static LeagueWarInfo DeserializeLengthDelimited(Stream stream, LeagueWarInfo instance)
        {
            // Lists are filled in place and never cleared, so decoding into an instance that
            // already has ids appends to them; a merge from LeagueInfo keeps the old ids.
            if (instance.AtkedBosseIds == null)
                instance.AtkedBosseIds = new List<int>();
            if (instance.OccupyPveIds == null)
                instance.OccupyPveIds = new List<int>();
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    // Field 1, varint, one boss id per key.
                    case 8:
                        instance.AtkedBosseIds.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Key 18 is field 2 with wire type 2 (2*8+2): the current boss, merged into
                    // any boss already read.
                    case 18:
                        if (instance.CurBoss == null)
                            instance.CurBoss = Msg.LeagueBoss.DeserializeLengthDelimited(stream);
                        else
                            Msg.LeagueBoss.DeserializeLengthDelimited(stream, instance.CurBoss);
                        continue;
                    // Key 24 is field 3 (3*8+0), a varint; a later occurrence overwrites an
                    // earlier one.
                    case 24:
                        instance.BossPoint = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.State = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 42 is field 5 (5*8+2), the player's part, merged in the same way as the
                    // boss.
                    case 42:
                        if (instance.PlayerLeagueWar == null)
                            instance.PlayerLeagueWar = Msg.PlayerLeagueWar.DeserializeLengthDelimited(stream);
                        else
                            Msg.PlayerLeagueWar.DeserializeLengthDelimited(stream, instance.PlayerLeagueWar);
                        continue;
                    // Field 6, varint, one held stronghold id per key.
                    case 48:
                        instance.OccupyPveIds.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                // Any other key goes to ReadKey with the byte already consumed, and SkipKey
                // discards its value by wire type.
                ProtocolParser.SkipKey(stream, ProtocolParser.ReadKey((byte)keyByte, stream));
            }
            // Reading must end exactly at limit; a nested read that overshoots the length prefix
            // throws here.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static void Serialize(Stream stream, LeagueWarInfo instance)
        {
            if (instance.AtkedBosseIds != null)
            {
                foreach (var instanceAtkedBosseIds in instance.AtkedBosseIds)
                {
                    stream.WriteByte(8);
                    ProtocolParser.WriteUInt64(stream, (ulong)instanceAtkedBosseIds);
                }
            }
            if (instance.CurBoss != null)
            {
                stream.WriteByte(18);
                using (var msCurBoss = new MemoryStream())
                {
                    Msg.LeagueBoss.Serialize(msCurBoss, instance.CurBoss);
                    var MessageSize = (uint)msCurBoss.Length;
                    ProtocolParser.WriteUInt32(stream, MessageSize);
                    stream.Write(msCurBoss.GetBuffer(), 0, (int)MessageSize);
                }
            }
            // Written even when zero, unlike the optional nested messages, so a reader always sees
            // both fields.
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.BossPoint);
            stream.WriteByte(32);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.State);
            if (instance.PlayerLeagueWar != null)
            {
                stream.WriteByte(42);
                using (var msPlayerLeagueWar = new MemoryStream())
                {
                    Msg.PlayerLeagueWar.Serialize(msPlayerLeagueWar, instance.PlayerLeagueWar);
                    var MessageSize = (uint)msPlayerLeagueWar.Length;
                    ProtocolParser.WriteUInt32(stream, MessageSize);
                    stream.Write(msPlayerLeagueWar.GetBuffer(), 0, (int)MessageSize);
                }
            }
            if (instance.OccupyPveIds != null)
            {
                foreach (var instanceOccupyPveIds in instance.OccupyPveIds)
                {
                    // Each held id gets its own key 48, e.g. ids 3 and 7 give bytes 48,3,48,7,
                    // which the reader's case 48 appends back in the same order.
                    stream.WriteByte(48);
                    ProtocolParser.WriteUInt64(stream, (ulong)instanceOccupyPveIds);
                }
            }
        }
    }
}
