/*
 * Maps one input to one output; the input is contravariant and the output covariant.
 */
namespace Bellelin.BTA.Parsers
{
    public interface IParser<in InputType, out OutputType>
        {
        OutputType Parse(InputType input);
        }
}
