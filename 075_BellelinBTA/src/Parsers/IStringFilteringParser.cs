namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// A filtering parser whose filter is the name of the child element(s) of the input to parse
    /// (e.g. <c>Parse(parent, "GeoLocate")</c>).
    /// </summary>
    public interface IStringFilteringParser<in InputType, out OutputType> : IFilteringParser<InputType, OutputType, string>
    {
    }
}
