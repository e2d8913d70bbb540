/*
 * Parses a string into an absolute Uri, returning null instead of throwing when the string is
 * null, relative or malformed.
 */
using System;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    public class AbsoluteUriParser : IParser<string, Uri>
    {
        Uri IParser<string, Uri>.Parse(string input)
        {
            return Parse(input);
        }

        protected virtual Uri Parse(string input)
        {
            Uri.TryCreate(input, UriKind.Absolute, out var uri);

            return uri;
        }
    }
}
