/*
 * Signs a JWT signing input with ES256: its UTF-8 bytes are hashed with SHA-256, signed with ECDSA
 * on the P-256 curve using the stored raw private key, and r and s are returned as one base64url
 * string. JWT.GetEncodedString calls this through IJWTSigner and appends the result after a dot.
 */
using System.Linq;
using System.Text;
using Org.BouncyCastle.Asn1.Sec;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Math;
using Microsoft.IdentityModel.Tokens;
using Bellelin.Core;

namespace Bellelin.Authorization.IAM.JWT
{
    /// <summary>
    /// ES256 signer based on Bouncy Castle.
    /// </summary>
    public class BouncyCastleES256Signer : IJWTSigner
    {
        /// <summary>
        /// Kept by reference, so later changes to the caller's array change the key used by the
        /// next signature.
        /// </summary>
        private readonly byte[] _PrivateKey;

        public BouncyCastleES256Signer(byte[] privateKey)
        {
            _PrivateKey = privateKey;
        }

        string IJWTSigner.GetAlgorithm() { return "ES256"; }

        string IJWTSigner.CreateSignature(string jwt) { return CreateSignature(jwt); }

        protected virtual string CreateSignature(string jwt)
        {
            byte[] bytesPrivateKey = _PrivateKey;
            // Sign 1 reads the bytes as an unsigned big-endian number, so a leading byte of 0x80
            // or more is not taken as negative.
            var bigIntPrivateKey = new BigInteger(1, bytesPrivateKey);
            var payload = Encoding.UTF8.GetBytes(jwt);
            X9ECParameters ps = SecNamedCurves.GetByName("secp256r1");
            var parameters = new ECDomainParameters(ps.Curve, ps.G, ps.N, ps.H);
            var privateKey = new ECPrivateKeyParameters(bigIntPrivateKey, parameters);
            var signer = new ECDsaSigner();
            signer.Init(true, privateKey);
            var sigInput = Sha256(payload);
            var signature = signer.GenerateSignature(sigInput);
            return Concat(signature);
        }

        private static string Concat(System.Collections.Generic.IList<BigInteger> signature)
        {
            // Each value is left-padded to 32 bytes, giving the fixed 64-byte r then s layout that
            // JWS ES256 expects instead of a DER sequence.
            var rComponent = Org.BouncyCastle.Utilities.BigIntegers.AsUnsignedByteArray(32, signature[0]);
            var sComponent = Org.BouncyCastle.Utilities.BigIntegers.AsUnsignedByteArray(32, signature[1]);
            var sigBytes = rComponent.Concat(sComponent).ToArray();
            return Base64UrlEncoder.Encode(sigBytes);
        }

        private static byte[] Sha256(byte[] payload)
        {
            var digest = new Sha256Digest();
            digest.BlockUpdate(payload, 0, payload.Length);
            var result = new byte[digest.GetDigestSize()];
            digest.DoFinal(result, 0);
            return result;
        }
    }
}
