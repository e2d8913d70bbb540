/*
 * Declares a one-call conversion from an input value to an output value.
 */
namespace Bellelin.BTA.Parsers
{
    public interface IParser<in InputType, out OutputType>
    {
        OutputType Parse(InputType input);
    }
}
