/*
 * Adds to IEncoder encoding and decoding as Stream-to-Stream transforms, one in each direction.
 */
using System.IO;

namespace Bellelin.Core.Streams
{
    public interface IStreamEncoder : IEncoder
    {
        Stream                              Encode(Stream stream);

        Stream                              Decode(Stream stream);
    }
}
