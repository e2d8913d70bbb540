/*
 * Declares a generic contract that turns an input into an output, shaped by a filter.
 */
namespace Bellelin.BTA.Parsers
{
  /// <summary>
  /// The in/out variance lets one parser stand in where narrower inputs or broader outputs are
  /// expected.
  /// </summary>
  public interface IFilteringParser<in InputType, out OutputType, in FilterType>
  {
    OutputType Parse(InputType input, FilterType filter);
  }
}
