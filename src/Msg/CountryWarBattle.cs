using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Msg
{
    /// <summary>
    /// Nested in the login reply. The client reads none of its fields: they are skipped, and it
    /// writes an empty body.
    /// </summary>
    public class CountryWarBattle
    {
        public static CountryWarBattle DeserializeLengthDelimited(Stream stream)
        {
            CountryWarBattle instance = new CountryWarBattle();
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                ProtocolParser.SkipKey(stream, ProtocolParser.ReadKey((byte)keyByte, stream));
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static void Serialize(Stream stream, CountryWarBattle instance)
        {
        }
    }
}
