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
            // No field of it is read, so the message is passed over whole, as one length-delimited
            // value.
            ProtocolParser.SkipKey(stream, new Key(0, Wire.LengthDelimited));
            return new CountryWarBattle();
        }

        public static void Serialize(Stream stream, CountryWarBattle instance)
        {
        }
    }
}
