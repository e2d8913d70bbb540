namespace Bellelin.Core.ExtensionMethods {
    using System;
    using System.Text;

    public static class StringExtensionMethods {
        /// <summary>
        ///     Truncates a string value to the max number of characters. 
        /// </summary>
        /// <param name="value">The value to be truncated.</param>
        /// <param name="maxLength">The maximum number of characters the string should have.</param>
        /// <returns>The truncated string. Returns the specified value itself if it is null or empty.</returns>
        public static string Truncate(this string value, ushort maxLength) {
            // Length is counted in UTF-16 chars, and a maxLength of 0 gives an empty string.
            // Example: "abcdef" with 3 gives "abc".
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            else
            {
                return value.Length > maxLength 
                    ? value.Substring(0, maxLength)
                    : value; ;
            }
        }
        
        /// <summary>
        /// UTF-8 is the default, so decode with the same encoding. Example: "hi" gives "aGk=".
        /// </summary>
        public static string ToBase64String(this string input)
        {
            return input.ToBase64String(Encoding.UTF8);
        }

        public static string ToBase64String(this string input, Encoding encoding)
        {
            return Convert.ToBase64String(encoding.GetBytes(input));
        }

        public static string FromBase64String(this string input)
        {
            return input.FromBase64String(Encoding.UTF8);
        }

        /// <summary>
        /// Input that is not valid Base64 throws FormatException.
        /// </summary>
        public static string FromBase64String(this string input, Encoding encoding)
        {
            var array = Convert.FromBase64String(input);
            return encoding.GetString(array, 0, array.Length);
        }
    }
}
