/*
 * Decodes and encodes the league message, keeping only field 1, the war info, a nested
 * length-delimited message; other fields are skipped by their wire type. Reading into an instance
 * that already has war info merges into it, so repeated field-1 entries accumulate in one object
 * instead of replacing it. Writing emits field 1 only when war info is present, with the nested
 * bytes length-prefixed.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Msg
{
    /// <summary>
    /// The player's league in the login reply. The client reads only its war info (the league PvE
    /// map); other fields are skipped.
    /// </summary>
    public class LeagueInfo
    {
        public Msg.LeagueWarInfo LeagueWarInfo;

        public static LeagueInfo DeserializeLengthDelimited(Stream stream)
        {
            return DeserializeLengthDelimited(stream, new LeagueInfo());
        }

        public static LeagueInfo DeserializeLengthDelimited(Stream stream, LeagueInfo instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    // Field 1, length-delimited, merged into the war info already present.
                    case 10:
                        // A second occurrence of the field reuses the existing object, so list
                        // fields such as OccupyPveIds gain the new entries rather than being
                        // reset.
                        if (instance.LeagueWarInfo == null)
                            instance.LeagueWarInfo = Msg.LeagueWarInfo.DeserializeLengthDelimited(stream);
                        else
                            Msg.LeagueWarInfo.DeserializeLengthDelimited(stream, instance.LeagueWarInfo);
                        continue;
                }
                ProtocolParser.SkipKey(stream, ProtocolParser.ReadKey((byte)keyByte, stream));
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static void Serialize(Stream stream, LeagueInfo instance)
        {
            if (instance.LeagueWarInfo != null)
            {
                stream.WriteByte(10);
                // GetBuffer returns the whole internal array, which can be longer than the data,
                // so only MessageSize bytes are copied out.
                using (var msLeagueWarInfo = new MemoryStream())
                {
                    Msg.LeagueWarInfo.Serialize(msLeagueWarInfo, instance.LeagueWarInfo);
                    var MessageSize = (uint)msLeagueWarInfo.Length;
                    ProtocolParser.WriteUInt32(stream, MessageSize);
                    stream.Write(msLeagueWarInfo.GetBuffer(), 0, (int)MessageSize);
                }
            }
        }
    }
}
