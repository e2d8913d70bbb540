/*
 * Computes a keyed HMAC hash of a message, choosing SHA-1, SHA-256 or SHA-512 from an algorithm
 * name string; the result is a fixed-length tag, not a reversible ciphertext.
 */
using System.Security.Cryptography;
using Selberio.OCRA;

namespace DrabeTec.Droid.Services
{
    public class HMACEncryptionService : IHMACEncryptionService
    {
        #region constants
            
        private const string HMAC_SHA256 = "HmacSHA256";
        private const string HMAC_SHA512 = "HmacSHA512";
        private const string HMAC_SHA1 = "HmacSHA1";
            
        #endregion

        public byte[] Encrypt(string algorithmName, byte[] keyData, byte[] messageData)
        {
            return GetCryptoProvider(algorithmName, keyData).ComputeHash(messageData);
        }

        private HMAC GetCryptoProvider(string crypto, byte[] keyData)
        {
            // Names match exactly and case-sensitively; any name not listed, including null, falls
            // to the default and yields HMAC-SHA1.
            switch (crypto)
            {
                case HMAC_SHA1:
                default:
                    return new HMACSHA1(keyData);
                    
                case HMAC_SHA256:
                    return new HMACSHA256(keyData);

                case HMAC_SHA512:
                    return new HMACSHA512(keyData);
            }
        }
    }
}
