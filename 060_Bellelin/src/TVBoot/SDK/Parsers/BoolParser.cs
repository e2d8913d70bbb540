/*
 * Converts a string to a nullable bool with bool.TryParse, so "true" or " False " gives a value,
 * while null, empty or any other text gives null.
 */
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    public class BoolParser : IParser<string, bool?>
    {
        bool? IParser<string, bool?>.Parse(string input)
        {
            return Parse(input);
        }

        protected virtual bool? Parse(string input)
        {
            bool? result = null;

            if (bool.TryParse(input, out var b))
            {
                result = b;
            }

            return result;
        }
    }
}
