/*
 * Base class for parsers: subclasses implement the protected Parse, and the explicit IParser.Parse
 * forwards to it, so outside code reaches it only through IParser.
 */
namespace Bellelin.TVBoot.SDK.Parsers
{
    using System.Diagnostics;

    internal abstract class ParserBase<TInput, TOutput> : IParser<TInput, TOutput>
    {
        #region Protected

        protected abstract TOutput Parse(TInput input);

        /// <summary>
        /// Calls to this method are removed at compile time unless DEBUG is defined.
        /// </summary>
        [Conditional("DEBUG")]
        protected virtual void NotifyUnhandledProperty(object modelObject, string propertyName, string propertyValue)
        {
        }

        #endregion

        #region IParser<TInput,TOutput> Members

        TOutput IParser<TInput, TOutput>.Parse(TInput input)
        {
            return this.Parse(input);
        }

        #endregion
    }
}
