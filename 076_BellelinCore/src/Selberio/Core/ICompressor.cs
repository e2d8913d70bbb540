/*
 * Obsolete stream compressor: Compress and Decompress each take one stream and return another.
 */
using System.IO;

namespace Selberio.Core
{
    [System.Obsolete("2018/09/29: Use 'Bellelin.Core.Streams.IStreamCompressor' instead.")]
    public interface ICompressor
    {
        Stream Compress(Stream uncompressed);

        Stream Decompress(Stream compressed);
    }
}
