using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Msg
{
    /// <summary>
    /// Nested in the login reply. The client reads none of its fields: they are skipped, and it
    /// writes an empty body.
    /// </summary>
    public class ProtoHashInt2String
    {
        public static ProtoHashInt2String DeserializeLengthDelimited(Stream stream)
        {
            return DeserializeLengthDelimited(stream, new ProtoHashInt2String());
        }

        public static ProtoHashInt2String DeserializeLengthDelimited(Stream stream, ProtoHashInt2String instance)
        {
            // No field of it is read, so the message is passed over whole, as one length-delimited
            // value.
            ProtocolParser.SkipKey(stream, new Key(0, Wire.LengthDelimited));
            return instance;
        }

        public static void Serialize(Stream stream, ProtoHashInt2String instance)
        {
        }
    }
}
