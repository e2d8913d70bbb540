/*
 * Generic one-way parser, contravariant in its input and covariant in its output.
 */
namespace Bellelin.TVBoot.SDK.Parsers
{
    public interface IParser<in InputType, out OutputType>
    {
        OutputType Parse(InputType input);
    }
}
