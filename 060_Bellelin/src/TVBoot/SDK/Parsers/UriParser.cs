using System;
using System.Xml.Linq;
using Bellelin.Core.Lib.IO;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <summary>
    /// A class that parses <see cref="Uri" /> strings
    /// into <see cref="Uri" /> objects.
    /// </summary>
    public class UriParser
        : IParser<string, Uri>,
          IParser<XElement, Uri>
    {
        /// <summary>
        /// Parses the specified string into an URI.
        /// </summary>
        /// <param name="input">The input string containing an URI.</param>
        /// <returns>The string as an URI or null if the input is null.</returns>
        Uri IParser<string, Uri>.Parse(string input)
        {
            return Parse(input);
        }

        /// <summary>
        /// Parses the specified string into an URI.
        /// </summary>
        /// <param name="input">The input string containing an URI.</param>
        /// <returns>The string as an URI or null if the input is null.</returns>
        protected virtual Uri Parse(string input)
        {
            Uri parsedUri;
            // A failed parse leaves parsedUri null, and a null input also fails, so callers get
            // null rather than an exception.
            Uri.TryCreate(input, UriKind.RelativeOrAbsolute, out parsedUri);
            return parsedUri;
        }

        Uri IParser<XElement, Uri>.Parse(XElement input)
        {
            // A null element is turned into a null string, which also parses to null.
            return Parse(input?.Value);
        }
    }
}
