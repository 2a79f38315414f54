/*
 * Declares a reader that is initialised from a raw byte array.
 */
namespace Tuner.Data
{
    public interface IDataReader
    {
        void Init(byte[] data);
    }
}
