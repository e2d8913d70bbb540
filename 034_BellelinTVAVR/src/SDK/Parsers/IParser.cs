/*
 * Converts one input to one output; contravariant in input, covariant in output.
 */
namespace Bellelin.TV.AVR.SDK.Parsers
{
    public interface IParser<in InputType, out OutputType>
    {
        OutputType Parse(InputType input);
    }
}
