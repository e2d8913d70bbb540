/*
 * Normalises a line number string and returns the lowercase hexadecimal SHA-256 digest of its
 * UTF-8 bytes. Null, empty or whitespace-only input returns null.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace DrabeTec.Host.Common.Utils
{
    public static class LineNumberUtils
    {
        /// <summary>
        /// This is prepended after normalisation, so it is part of the text that gets hashed.
        /// </summary>
        private const string LineNumberPrefix = "32";

        public static string? FormatAndEncryptLineNumber(string lineNumber)
        {
            if (string.IsNullOrWhiteSpace(lineNumber))
            {
                return null;
            }

            return ComputeSha256Hash(FormatLineNumber(lineNumber));
        }

        /// <summary>
        /// Order matters here because leading zeros are trimmed before spaces are removed. For
        /// example, "0612 345" becomes "612 345", then "612345", then "32612345". A zero that
        /// follows a leading space is kept.
        /// </summary>
        private static string FormatLineNumber(string lineNumber)
        {
            string formattedLineNumber = lineNumber;
            formattedLineNumber = formattedLineNumber.TrimStart('0');
            formattedLineNumber = formattedLineNumber.Replace(" ", "");
            formattedLineNumber = LineNumberPrefix + formattedLineNumber;
            return formattedLineNumber;
        }

        private static string ComputeSha256Hash(string rawData)
        {
            // Create a SHA256   
            using (SHA256 sha256Hash = SHA256.Create())
            {
                // ComputeHash - returns byte array  
                byte[] bytes = sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(rawData));

                // Convert byte array to a string   
                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < bytes.Length; i++)
                {
                    // The "x2" format writes each byte as two lowercase hex digits, so the 32-byte
                    // digest becomes a 64-character string.
                    builder.Append(bytes[i].ToString("x2"));
                }
                return builder.ToString();
            }
        }
    }
}
