/*
 * Parses input under a filter; inputs are contravariant and the output is covariant.
 */
namespace Bellelin.BTA.Parsers
{
    public interface IFilteringParser<in InputType, out OutputType, in FilterType>
        {
        OutputType Parse(InputType input, FilterType filter);
        }
}
