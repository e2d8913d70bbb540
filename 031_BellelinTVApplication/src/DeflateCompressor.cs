/*
 * Adapts DeflateStream to ICompressor. Compress returns a writable stream that deflates into the
 * given stream, and Decompress returns a readable stream that inflates from it. Both close the
 * wrapped stream when disposed.
 */
namespace Bellelin.TV.Application
{
    /// <summary>
    /// Compress
    /// </summary>
    public class DeflateCompressor : Selberio.Core.ICompressor
    {
        public System.IO.Stream Compress(System.IO.Stream uncompressed)
        {
            return new System.IO.Compression.DeflateStream(uncompressed, System.IO.Compression.CompressionMode.Compress);
        }

        public System.IO.Stream Decompress(System.IO.Stream compressed)
        {
            return new System.IO.Compression.DeflateStream(compressed, System.IO.Compression.CompressionMode.Decompress);
        }
    }
}
