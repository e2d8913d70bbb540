/*
 * Byte-array Encode and Decode pair, identified by an EncodingName string.
 */
namespace Bellelin.Core
{
    public interface IEncoder
    {
        string EncodingName { get; }

        byte[] Encode(byte[] data);

        byte[] Decode(byte[] data);
    }
}
