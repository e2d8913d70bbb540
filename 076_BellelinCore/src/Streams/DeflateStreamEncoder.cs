/*
 * Compresses and decompresses with raw Deflate, either as wrapping streams or for whole byte
 * arrays through in-memory streams.
 */
using System.IO;
using System.IO.Compression;

namespace Bellelin.Core.Streams
{
    public class DeflateStreamEncoder : IStreamEncoder
    {
        public const string Name = "Deflate";
        string IEncoder.EncodingName => Name;

        Stream IStreamEncoder.Encode(Stream stream) => new DeflateStream(stream, CompressionMode.Compress);

        Stream IStreamEncoder.Decode(Stream stream) => new DeflateStream(stream, CompressionMode.Decompress);

        byte[] IEncoder.Encode(byte[] data)
        {
            var output = new MemoryStream();
            // Disposing the compressor flushes the final block into output, and ToArray still
            // works after the MemoryStream is closed along with it.
            using (var compressor = ((IStreamEncoder)this).Encode(output))
                compressor.Write(data, 0, data.Length);
            return output.ToArray();
        }

        byte[] IEncoder.Decode(byte[] data) => GetBytes(((IStreamEncoder)this).Decode(new MemoryStream(data)));

        private byte[] GetBytes(Stream stream)
        {
            var result = new MemoryStream();
            // CopyTo reads the decompressing stream to its end, so the whole decompressed content
            // lands in result.
            stream.CopyTo(result);
            return result.ToArray();
        }
    }
}
