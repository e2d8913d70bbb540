/*
 * Compresses and decompresses in the GZip format, either as wrapping streams or for whole byte
 * arrays through in-memory streams, with decoded bytes read back in fixed-size chunks.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace Bellelin.Core.Streams
{
    public class GZipStreamEncoder : IStreamEncoder
    {
        public const string Name = "GZip";
        string IEncoder.EncodingName => Name;

        Stream IStreamEncoder.Encode(Stream stream) => new GZipStream(stream, CompressionMode.Compress);

        Stream IStreamEncoder.Decode(Stream stream) => new GZipStream(stream, CompressionMode.Decompress);

        byte[] IEncoder.Encode(byte[] data)
        {
            var output = new MemoryStream();
            // Disposing the compressor writes the GZip trailer into output before ToArray reads
            // it.
            using (var compressor = ((IStreamEncoder)this).Encode(output))
                compressor.Write(data, 0, data.Length);
            return output.ToArray();
        }

        byte[] IEncoder.Decode(byte[] data) => GetBytes(((IStreamEncoder)this).Decode(new MemoryStream(data)));

        /// <summary>
        /// Reads up to 1024 bytes at a time and grows result by each read count. For example, reads
        /// of 1024, 1024 and 452 bytes resize it to 1024, 2048 and then 2500 bytes.
        /// </summary>
        private byte[] GetBytes(Stream stream)
        {
            var chunkSize = 1024;
            var buffer = new byte[chunkSize];
            byte[] result = new byte[0];

            int read;
            while ((read = stream.Read(buffer, 0, chunkSize)) > 0)
            {
                var start = result == null ? 0 : result.Length;
                Array.Resize(ref result, start + read);
                Array.Copy(buffer, 0, result, start, read);
            }

            // An empty array when the decompressed stream is empty.
            return result;
        }
    }
}
