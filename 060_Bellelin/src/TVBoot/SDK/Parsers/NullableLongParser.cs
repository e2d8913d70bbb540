/*
 * Converts text to long?, returning null instead of throwing when TryParse fails, for example on
 * null, "abc" or "9223372036854775808".
 */
namespace Bellelin.TVBoot.SDK.Parsers
{
    public class NullableLongParser : IParser<string, long?>
    {
        protected virtual long? Parse(string input)
        {
            long? result = null;

            if (long.TryParse(input, out long value))
            {
                result = value;
            }

            return result;
        }

        long? IParser<string, long?>.Parse(string input) => Parse(input);
    }
}
