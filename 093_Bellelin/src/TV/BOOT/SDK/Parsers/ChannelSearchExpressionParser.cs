/*
 * Builds a ChannelSearchExpression from an element holding an Id text child and an Expression
 * child whose CDATA content is compiled into a Regex. Malformed children are skipped rather than
 * failing, so the returned object may lack an Id, an Expression or both.
 * ChannelSearchExpressionsParser later drops such incomplete entries.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TV.BOOT.SDK.Parsers;
using Bellelin.TVBoot.SDK.Parsers;

namespace Bellelin.TV.BOOT.SDK.Parsers
{
    /// <summary>
    /// Parses an xml element for ad-hoc ChannelId replacement
    /// </summary>
    internal class ChannelSearchExpressionParser : ParserBase<XElement, ChannelSearchExpression>
    {
        #region Constants

        private const string ELEMENTNAME_CHANNEL_ID = "Id";

        private const string ELEMENTNAME_CHANNEL_EXPRESSION = "Expression";

        private const string ELEMENTNAME_CHANNEL = "ChannelSearchExpression";

        #endregion Constants

        protected override ChannelSearchExpression Parse(XElement input)
        {
            // A new object is returned even for a wrong root name. The input must not be null,
            // because its Name is read without a check.
            ChannelSearchExpression output = new ChannelSearchExpression();

            // Abort on unexpected root node
            if (input.Name != ELEMENTNAME_CHANNEL)
            {
                return output;
            }

            // Process the elements
            foreach (XElement element in input.Elements())
            {
                switch (element.Name.ToString())
                {
                    case ELEMENTNAME_CHANNEL_ID:
                        // Validate id node
                        if (element.Nodes().Count() != 1
                          || element.Nodes().First().NodeType != XmlNodeType.Text)
                        {
                            // continue moves on to the next child of the foreach, not just out of
                            // the switch. An empty <Id/> with no nodes, or an Id that mixes text
                            // with child elements, is skipped.
                            continue;
                        }

                        // Obtain id from element

                        output.Id = element.Value;

                        // If a second valid Id child follows, it overwrites this one.
                        break;

                    case ELEMENTNAME_CHANNEL_EXPRESSION:

                        // Validate code node
                        if (element.Nodes().Count() != 1
                            || element.Nodes().First().NodeType != XmlNodeType.CDATA)
                        {
                            // The pattern must be exactly one CDATA node; plain text such as
                            // <Expression>a.*</Expression> is a Text node, so it is skipped and
                            // Expression stays unset.
                            continue;
                        }

                        // An invalid pattern makes the Regex constructor throw; the expression is
                        // then left null.
                        try
                        {
                            // The Regex uses default options, so matching is case-sensitive and
                            // unanchored unless the pattern itself says otherwise.
                            output.Expression = element.Value is null ? null : new Regex(element.Value);
                        }
                        catch (ArgumentException)
                        {
                            output.Expression = null;
                        }

                        break;
                }
            }

            return output;
        }
    }
}
