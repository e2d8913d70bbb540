using System;
using System.Globalization;
using System.Numerics;
using System.Text;

namespace Selberio.OCRA
{
    /// <summary>
    /// The OATH challenge-response algorithm (OCRA, RFC 6287): computes the response to a server challenge from an
    /// OCRA suite (e.g. "OCRA-1:HOTP-SHA256-8:QA64-T5m"), the shared secret (hexadecimal) and the data inputs the suite
    /// names. The keyed hash is computed by an <see cref="IHMACEncryptionService"/>.
    /// </summary>
    public class oAuthChallengeResponseAlgorithm
    {
        private static readonly int[] DigitsPower = { 1, 10, 100, 1000, 10000, 100000, 1000000, 10000000, 100000000 };

        /// <summary>
        /// The encryption service new instances use; the application sets it once at start-up.
        /// </summary>
        public static IHMACEncryptionService DefaultEncryptionService { get; set; }

        private readonly IHMACEncryptionService _EncryptionService;

        public oAuthChallengeResponseAlgorithm() : this(DefaultEncryptionService) { }

        public oAuthChallengeResponseAlgorithm(IHMACEncryptionService encryptionService)
        {
            _EncryptionService = encryptionService;
        }

        /// <summary>
        /// Computes the response to <paramref name="challenge"/> for a suite whose data input is a question and,
        /// optionally, a time step. The challenge is encoded as the question format of the suite asks (QA: its ASCII
        /// characters, QN: the decimal number, QH: hexadecimal as given); <paramref name="timeStamp"/> is the number of
        /// time steps (e.g. of 5 minutes for T5m) since the Unix epoch.
        /// </summary>
        public string CalculateResponse(string ocraSuite, string sharedSecret, string challenge, ulong timeStamp)
        {
            if (ocraSuite == null)
            {
                throw new ArgumentNullException(nameof(ocraSuite));
            }

            return GenerateOCRA(ocraSuite, sharedSecret ?? String.Empty, String.Empty, ToQuestionHex(ocraSuite, challenge ?? String.Empty), String.Empty, String.Empty, timeStamp.ToString("X", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The OCRA computation with every data input given as a hexadecimal string (an input the suite does not
        /// name is ignored).
        /// </summary>
        public string GenerateOCRA(string ocraSuite, string key, string counter, string question, string password, string sessionInformation, string timeStamp)
        {
            var encryptionService = _EncryptionService ?? DefaultEncryptionService;
            if (encryptionService == null)
            {
                throw new InvalidOperationException("No " + nameof(IHMACEncryptionService) + " is set: set " + nameof(DefaultEncryptionService) + " first.");
            }

            var parts = ocraSuite.Split(':');
            if (parts.Length < 3)
            {
                throw new ArgumentException("Not an OCRA suite: " + ocraSuite, nameof(ocraSuite));
            }

            var cryptoFunction = parts[1].ToLowerInvariant();
            var dataInput = parts[2].ToLowerInvariant();

            var crypto = "HmacSHA1";
            if (cryptoFunction.IndexOf("sha256", StringComparison.Ordinal) > 1)
            {
                crypto = "HmacSHA256";
            }
            else if (cryptoFunction.IndexOf("sha512", StringComparison.Ordinal) > 1)
            {
                crypto = "HmacSHA512";
            }

            var codeDigits = Int32.Parse(cryptoFunction.Substring(cryptoFunction.LastIndexOf('-') + 1), CultureInfo.InvariantCulture);

            var suiteBytes = Encoding.ASCII.GetBytes(ocraSuite);

            // Counter: 8 bytes.
            byte[] counterBytes = null;
            if (dataInput.StartsWith("c", StringComparison.Ordinal))
            {
                counterBytes = HexToBytes((counter ?? String.Empty).PadLeft(16, '0'));
            }

            // Question: 128 bytes, padded on the right.
            byte[] questionBytes = null;
            if (dataInput.StartsWith("q", StringComparison.Ordinal) || dataInput.IndexOf("-q", StringComparison.Ordinal) >= 0)
            {
                questionBytes = HexToBytes((question ?? String.Empty).PadRight(256, '0'));
            }

            // Password hash: 20, 32 or 64 bytes.
            byte[] passwordBytes = null;
            if (dataInput.IndexOf("psha1", StringComparison.Ordinal) > 1)
            {
                passwordBytes = HexToBytes((password ?? String.Empty).PadLeft(40, '0'));
            }
            else if (dataInput.IndexOf("psha256", StringComparison.Ordinal) > 1)
            {
                passwordBytes = HexToBytes((password ?? String.Empty).PadLeft(64, '0'));
            }
            else if (dataInput.IndexOf("psha512", StringComparison.Ordinal) > 1)
            {
                passwordBytes = HexToBytes((password ?? String.Empty).PadLeft(128, '0'));
            }

            // Session information: 64, 128, 256 or 512 bytes.
            byte[] sessionBytes = null;
            foreach (var length in new[] { 64, 128, 256, 512 })
            {
                if (dataInput.IndexOf("s" + length.ToString("000", CultureInfo.InvariantCulture), StringComparison.Ordinal) > 1)
                {
                    sessionBytes = HexToBytes((sessionInformation ?? String.Empty).PadLeft(length * 2, '0'));
                    break;
                }
            }

            // Time step: 8 bytes.
            byte[] timeBytes = null;
            if (dataInput.StartsWith("t", StringComparison.Ordinal) || dataInput.IndexOf("-t", StringComparison.Ordinal) > 1)
            {
                timeBytes = HexToBytes((timeStamp ?? String.Empty).PadLeft(16, '0'));
            }

            // Message: suite, a 0x00 separator, then the data inputs in the order C, Q, P, S, T.
            var message = new byte[suiteBytes.Length + 1 + Length(counterBytes) + Length(questionBytes) + Length(passwordBytes) + Length(sessionBytes) + Length(timeBytes)];
            var position = 0;
            position = Append(message, position, suiteBytes);
            message[position++] = 0x00;
            position = Append(message, position, counterBytes);
            position = Append(message, position, questionBytes);
            position = Append(message, position, passwordBytes);
            position = Append(message, position, sessionBytes);
            Append(message, position, timeBytes);

            var hash = encryptionService.Encrypt(crypto, HexToBytes(key ?? String.Empty), message);

            // Dynamic truncation as in HOTP.
            var offset = hash[hash.Length - 1] & 0xf;
            var binary = ((hash[offset] & 0x7f) << 24) | ((hash[offset + 1] & 0xff) << 16) | ((hash[offset + 2] & 0xff) << 8) | (hash[offset + 3] & 0xff);
            var otp = binary % DigitsPower[codeDigits];

            return otp.ToString(CultureInfo.InvariantCulture).PadLeft(codeDigits, '0');
        }

        private static string ToQuestionHex(string ocraSuite, string challenge)
        {
            var parts = ocraSuite.Split(':');
            var dataInput = parts.Length > 2 ? parts[2].ToLowerInvariant() : String.Empty;
            var questionIndex = dataInput.StartsWith("q", StringComparison.Ordinal) ? 0 : dataInput.IndexOf("-q", StringComparison.Ordinal) + 1;
            var format = questionIndex >= 0 && dataInput.Length > questionIndex + 1 ? dataInput[questionIndex + 1] : 'a';

            switch (format)
            {
                case 'h':
                    return challenge;
                case 'n':
                    var hex = BigInteger.Parse(challenge, NumberStyles.None, CultureInfo.InvariantCulture).ToString("X", CultureInfo.InvariantCulture).TrimStart('0');
                    return hex.Length == 0 ? "0" : hex;
                default:
                    var builder = new StringBuilder();
                    foreach (var b in Encoding.ASCII.GetBytes(challenge))
                    {
                        builder.Append(b.ToString("X2", CultureInfo.InvariantCulture));
                    }
                    return builder.ToString();
            }
        }

        private static byte[] HexToBytes(string hex)
        {
            if (hex.Length % 2 != 0)
            {
                hex = "0" + hex;
            }

            var result = new byte[hex.Length / 2];
            for (var i = 0; i < result.Length; i++)
            {
                result[i] = Byte.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }

            return result;
        }

        private static int Length(byte[] bytes) => bytes?.Length ?? 0;

        private static int Append(byte[] destination, int position, byte[] source)
        {
            if (source == null)
            {
                return position;
            }

            Buffer.BlockCopy(source, 0, destination, position, source.Length);
            return position + source.Length;
        }
    }
}
