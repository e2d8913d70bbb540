/*
 * Turns text into a nullable long; null, malformed or out-of-range text gives null instead of an
 * exception.
 */
namespace Bellelin.TVBoot.SDK.Parsers
{
    class NullableLongParser : ParserBase<string, long?>
    {
        protected override long? Parse(string input)
        {
            long? result = null;
            if (long.TryParse(input, out var value))
            {
                result = value;
            }

            return result;
        }
    }
}
