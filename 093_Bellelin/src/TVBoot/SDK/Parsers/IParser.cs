/*
 * Single-method parser contract; its in/out variance lets wider-input or narrower-output parsers
 * substitute.
 */
#pragma warning disable SA1402
#pragma warning disable SA1649

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal interface IParser<in InputType, out OutputType>
    {
        #region Methods
        OutputType Parse(InputType input);
        #endregion
    }
}
