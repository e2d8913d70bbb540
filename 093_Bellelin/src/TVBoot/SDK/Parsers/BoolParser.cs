/*
 * Parses text as a nullable bool, giving null for anything bool.TryParse rejects.
 */
using System;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class BoolParser : ParserBase<String, bool?>
    {
        public BoolParser()
        {

        }
        protected override bool? Parse(string input)
        {
            bool? result = null;
            // Case is ignored, so TRUE passes, while 1, yes or null input stay null.
            if (bool.TryParse(input, out bool parsed))
            {
                result = parsed;
                
            }
            return result;

        }
    }

}
