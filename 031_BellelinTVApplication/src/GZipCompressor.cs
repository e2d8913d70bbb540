/*
 * Works the same way with GZipStream, so the output carries the gzip header and trailer.
 * Compressed output is only complete once the returned stream is disposed.
 */
namespace Bellelin.TV.Application
{
    /// <summary>
    /// Compress
    /// </summary>
    public class GZipCompressor : Selberio.Core.ICompressor
    {
        public System.IO.Stream Compress(System.IO.Stream uncompressed)
        {
            return new System.IO.Compression.GZipStream(uncompressed, System.IO.Compression.CompressionMode.Compress);
        }

        public System.IO.Stream Decompress(System.IO.Stream compressed)
        {
            return new System.IO.Compression.GZipStream(compressed, System.IO.Compression.CompressionMode.Decompress);
        }
    }
}
