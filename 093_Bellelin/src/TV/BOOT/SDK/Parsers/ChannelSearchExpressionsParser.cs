/*
 * Parses a ChannelSearchExpressions element into a list by passing each direct
 * ChannelSearchExpression child to the injected item parser. Only results with both an Id and a
 * compiled Expression are kept.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TV.BOOT.SDK.Parsers;
using Bellelin.TVBoot.SDK.Parsers;

namespace Bellelin.TV.BOOT.SDK.Parsers
{
    /// <summary>
    /// Parses an xml element for ad-hoc ChannelId replacement
    /// </summary>
    internal class ChannelSearchExpressionsParser : ParserBase<XElement, ChannelSearchExpressions>
    {
        #region Constants

        private const string TAGNAME = "ChannelSearchExpressions";

        private const string ELEMENTNAME_LISTITEM = "ChannelSearchExpression";

        #endregion Constants

        #region Fields

        private readonly IParser<XElement, ChannelSearchExpression> _ChannelSearchExpressionParser;

        #endregion Fields

        #region Constructors

        public ChannelSearchExpressionsParser(IParser<XElement, ChannelSearchExpression> channelSearchExpressionParser)
        {
            this._ChannelSearchExpressionParser = channelSearchExpressionParser ?? throw new System.ArgumentNullException(nameof(channelSearchExpressionParser));
        }

        #endregion Constructors

        protected override ChannelSearchExpressions Parse(XElement input)
        {
            // For non-null input, the result is never null, and a wrong root name returns an empty
            // collection. The input itself must not be null, because its Name is read directly.
            ChannelSearchExpressions output = new ChannelSearchExpressions();

            // Abort on unexpected root node
            if (input.Name != TAGNAME)
            {
                return output;
            }

            // Process the elements
            var elements = input.Elements(ELEMENTNAME_LISTITEM);

            // Entries missing either part are dropped silently; for example, one whose CDATA
            // pattern failed to compile has a null Expression and is excluded.
            output.AddRange(elements.Select(element => this._ChannelSearchExpressionParser.Parse(element)).Where(channelSearchExpression => channelSearchExpression != null && channelSearchExpression.Id != null && channelSearchExpression.Expression != null));
            return output;
        }
    }
}
