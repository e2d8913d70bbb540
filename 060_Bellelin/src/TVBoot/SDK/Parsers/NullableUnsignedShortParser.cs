/*
 * Converts text to ushort?, giving null when ushort.TryParse fails: "65535" yields 65535, while
 * "65536", "-1" or null yield null.
 */
namespace Bellelin.TVBoot.SDK.Parsers
{
    public class NullableUnsignedShortParser : IParser<string, ushort?>
    {
        protected virtual ushort? Parse(string input)
        {
            ushort? result = null;

            if (ushort.TryParse(input, out ushort value))
            {
                result = value;
            }

            return result;
        }

        ushort? IParser<string, ushort?>.Parse(string input) => Parse(input);
    }
}
