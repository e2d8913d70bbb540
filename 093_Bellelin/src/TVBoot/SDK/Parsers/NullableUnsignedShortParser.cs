/*
 * Turns text into a nullable ushort; null, malformed text or values outside 0 to 65535, such as
 * "70000", give null.
 */
namespace Bellelin.TVBoot.SDK.Parsers
{
    class NullableUnsignedShortParser : ParserBase<string, ushort?>
    {
        protected override ushort? Parse(string input)
        {
            ushort? result = null;
            if (ushort.TryParse(input, out var value))
            {
                result = value;
            }

            return result;
        }
    }
}
