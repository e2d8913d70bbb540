using Bellelin.TVBoot.SDK;
using System;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <summary>Parser capable of parsing strings into Integer value.</summary>
    public class IntParser : IParser<String, Int32?>
    {
        #region Constructors
        /// <summary>Initializes a new instance of the IntParser class.</summary>
        public IntParser()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Explicit interface entry point, which forwards to the overridable Parse.
        /// </summary>
        Int32? IParser<String, Int32?>.Parse(String input)
        {
            return this.Parse(input);
        }
        /// <summary>Parses the specified input value.</summary>
        /// <remarks>If the value cannot be parsed, it is set to null.</remarks>
        /// <param name="input">String containing the data.</param>
        /// <returns>If the input had a valid String value ; returns an Integer value.</returns>
        protected virtual Int32? Parse(String input)
        {
            Int32? result = null;

            // TryParse handles null, empty, non-numeric and out-of-range text by returning false,
            // so the result is null and no exception is thrown. Leading and trailing whitespace
            // and a sign are accepted, for example " -5" gives -5.
            if (Int32.TryParse(input, out Int32 number))
            {
                result = number;
            }

            return result;
        }
        #endregion
    }
}
