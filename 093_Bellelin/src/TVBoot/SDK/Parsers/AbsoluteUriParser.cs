/*
 * Turns a string into an absolute Uri; relative, malformed or null text yields null because
 * TryCreate's failed result is returned.
 */
using System;
using Bellelin.Core.HTTP;
using Bellelin.Core;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class AbsoluteUriParser
     : ParserBase<String, Uri>
    {

        protected override Uri Parse(string input)
        {
            Uri.TryCreate(input, UriKind.Absolute, out Uri finalResult);
            return finalResult;
        }
    }

}
