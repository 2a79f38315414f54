using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace Msg
{
    /// <summary>
    /// A message nested in the login reply of which the client reads no field: they are skipped,
    /// and it writes an empty body.
    /// </summary>
    public class SkippedMessage<T> where T : new()
    {
        public static T DeserializeLengthDelimited(Stream stream)
        {
            return DeserializeLengthDelimited(stream, new T());
        }

        public static T DeserializeLengthDelimited(Stream stream, T instance)
        {
            // No field of it is read, so the message is passed over whole, as one length-delimited
            // value.
            ProtocolParser.SkipKey(stream, new Key(0, Wire.LengthDelimited));
            return instance;
        }

        public static void Serialize(Stream stream, T instance)
        {
        }
    }
}
