/*
 * Produces an ArrayOfItemSubChannelNGP from an XML element. Parse walks the direct children in
 * document order and hands each one whose local name is ItemSubChannelNGP to the injected item
 * parser, adding its result. Children with other names are skipped. The item parser is provided
 * once through the constructor and used on every call. A null element returns null; an element
 * with no such children returns an empty collection.
 */
using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.News;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    ///     The parser for the <see cref="ArrayOfItemSubChannelNGP" />.
    /// </summary>
    public class ArrayOfItemSubChannelNGPParser : BaseParser, IParser<XElement, ArrayOfItemSubChannelNGP>

    {

        private readonly IParser<XElement, ItemSubChannelNGP> _ItemSubChannelNGPParser;
    public ArrayOfItemSubChannelNGPParser (IParser<XElement, ItemSubChannelNGP> itemSubChannelNGPParser) 
    {
        // Throws ArgumentNullException for a missing item parser so construction, not parsing,
        // reports the problem.
        _ItemSubChannelNGPParser = itemSubChannelNGPParser ?? throw new ArgumentNullException(nameof(itemSubChannelNGPParser));
    }
    /// <summary>
    ///     Gets the ItemSubChannelNGP parser.
    /// </summary>
    protected virtual IParser<XElement, ItemSubChannelNGP> ItemSubChannelNGPParser => _ItemSubChannelNGPParser;

        /// <summary>
        ///     Parses the specified input as a<see cref="ArrayOfItemSubChannelNGP" />.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>The <see cref="ArrayOfItemSubChannelNGP" />.</returns>
        public ArrayOfItemSubChannelNGP Parse(XElement input)
        {
            // Null stays the answer for a null input; an instance is made only when an element is
            // given.
            ArrayOfItemSubChannelNGP oArrayOfItemSubChannelNGP = null;
            if (input != null)
            {
                oArrayOfItemSubChannelNGP = new ArrayOfItemSubChannelNGP();
                foreach (XElement element in input.Elements())
                    switch (element.Name.LocalName)
                    {
                        // Matches on the local name only, exactly and case-sensitively, so a
                        // namespaced ItemSubChannelNGP child is still parsed.
                        case "ItemSubChannelNGP":
                            oArrayOfItemSubChannelNGP.Add(_ItemSubChannelNGPParser.Parse(element));
                        break;
                    }
                foreach (var attribute in input.Attributes())
                {
                    var localName = attribute.Name.LocalName;
                    switch (localName)
                    {
                        default:



                            break;
                    }
                }
            }
            // Returned even if empty, so callers can tell an absent element (null) from one with
            // no items.
            return oArrayOfItemSubChannelNGP;
        }
    }
}
