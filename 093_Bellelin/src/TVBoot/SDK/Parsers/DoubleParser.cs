/*
 * Parses text as a double with the invariant culture and NumberStyles.Any, so " 1,234.5e2 " gives
 * 123450, while null or unparseable text gives null.
 */
using System;
using System.Globalization;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class DoubleParser : ParserBase<string, double?>
    {
        protected override double? Parse(string input)
        {
            double? returnValue = null;
            if(Double.TryParse(input, NumberStyles.Any, CultureInfo.InvariantCulture, out double result))
            {
                returnValue = result;
            }
            return returnValue;
        }
    }
}
