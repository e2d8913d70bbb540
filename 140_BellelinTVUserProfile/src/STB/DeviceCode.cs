/*
 * Non-null device code string checked against a pattern on construction.
 */
using System;
using System.Text.RegularExpressions;

namespace Bellelin.TV.UserProfile.STB
{
    public class DeviceCode
    {
        private readonly Regex _ValidateUUIDRegex = new Regex(@"^[1-9]\d{5}$");

        public DeviceCode(string value)
        {
            Value = value ?? throw new ArgumentNullException(nameof(value));

            // The pattern needs exactly six digits with a non-zero first digit: "123456" passes,
            // while "012345" and "12345" throw ArgumentException.
            if (!_ValidateUUIDRegex.IsMatch(value))
            {
                throw new ArgumentException("The provided value isn't a correct device code.", nameof(value));
            }
        }

        public string Value { get; }
    }
}
