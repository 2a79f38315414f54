// Stand-in for the SilentOrbit protocol-buffer runtime's Key: a field number and its wire type.
namespace SilentOrbit.ProtocolBuffers
{
    public class Key
    {
        public uint Field { get; private set; }

        public Wire WireType { get; private set; }

        public Key(uint field, Wire wireType)
        {
            Field = field;
            WireType = wireType;
        }
    }
}
