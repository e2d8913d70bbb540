/*
 * Wraps an XML Schema integer lexical string, checking it when constructed and comparing instances
 * by a canonical form without a plus sign or leading zeros. The canonical string is built lazily
 * on first use by Equals or GetHashCode, so both agree, while ToString returns the original text.
 * The == and != operators route through Equals.
 */
using System;
using System.Text.RegularExpressions;

namespace Bellelin.Core.Specifications.W3C.XmlSchema
{
    public class integer : IEquatable<integer>
    {
        /// <summary>
        /// Accepts an optional sign followed by one or more ASCII digits and nothing else, so an
        /// empty string or whitespace fails.
        /// </summary>
        private static readonly Regex _ValidValueRegex = new Regex(@"^[-+]?[0-9]+$");
        private static readonly Regex _CanonicalRepresentationRegEx = new Regex(@"(([+]?[0]*)|(([-]?)[0]*))([0-9]+)");

        private readonly Lazy<string> _CanonicalRepresentation;

        public integer(string value)
        {
            // Null is checked before validation so it raises ArgumentNullException rather than
            // ArgumentException.
            Value = value ?? throw new ArgumentNullException(nameof(value));

            if (!IsValidValue(value))
                throw new ArgumentException("Invalid value.", nameof(value));

            _CanonicalRepresentation = new Lazy<string>(() => GetCanonicalRepresentation(value));
        }

        public static bool IsValidValue(string value)
        {
            if (value == null)
            {
                return false;
            }

            return _ValidValueRegex.IsMatch(value);
        }

        public string Value { get; }

        public override string ToString()
        {
            return this.Value;
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as integer);
        }

        public override int GetHashCode()
        {
            // Hashing the canonical form keeps "007" and "7" in one bucket, matching Equals.
            return this._CanonicalRepresentation.Value.GetHashCode();
        }

        /// <summary>
        /// A null argument, including a non-integer cast to null by Equals(object), returns false.
        /// </summary>
        protected virtual bool Equals(integer other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            return (this._CanonicalRepresentation.Value == other._CanonicalRepresentation.Value);
        }

        private static string GetCanonicalRepresentation(string value)
        {
            Match match = _CanonicalRepresentationRegEx.Match(value);

            // Group 4 holds a minus sign and group 5 the digits after leading zeros, so "+0012"
            // gives "12", "-007" gives "-7", and "000" gives "0" because group 5 needs one digit.
            return match.Groups[4].Value + match.Groups[5].Value;
        }

        #region IEquatable<integer> Members

        bool IEquatable<integer>.Equals(integer other)
        {
            return this.Equals(other);
        }

        #endregion

        #region Operators

        public static bool operator ==(integer operand1, integer operand2)
        {
            // Two null operands compare equal, and a null left operand never has Equals called on
            // it.
            if (ReferenceEquals(operand1, null))
            {
                return ReferenceEquals(operand2, null);
            }

            return operand1.Equals(operand2);
        }

        public static bool operator !=(integer operand1, integer operand2)
        {
            return !(operand1 == operand2);
        }

        #endregion
    }
}
