/*
 * Parses text as a 32-bit int using the current culture and the default integer style: "42" gives
 * 42, while "4.2", "3000000000" or null give null.
 */
using System;


namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class IntParser : ParserBase<string, int?>
    {
        protected override int? Parse(string input)
        {
            int? returnValue = null;
            if (Int32.TryParse(input, out Int32 result))
            {
                returnValue = result;
            }
            return returnValue;
        }
    }
}
