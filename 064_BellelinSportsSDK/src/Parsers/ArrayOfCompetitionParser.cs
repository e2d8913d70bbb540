/*
 * Builds an ArrayOfCompetition from an XML container element, choosing a parser for each child by
 * its xsi:type so items can come back as different Competition variants. Parse walks the direct
 * children and sends each one named Competition to ParseCompetition. ParseCompetition picks among
 * four variant parsers by the exact type string and otherwise uses the plain Competition parser.
 * All five parsers are injected once and shared by every call. A null element gives null, and an
 * element with no Competition children gives an empty collection.
 */
using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    ///     The parser for the <see cref="ArrayOfCompetition" />.
    /// </summary>
    public class ArrayOfCompetitionParser : BaseParser, IParser<XElement, ArrayOfCompetition>

    {

        private readonly IParser<XElement, Competition> _CompetitionParser;
        private readonly IParser<XElement, Competition_RetrieverFull> _Competition_RetrieverFullParser;
        private readonly IParser<XElement, Competition_RetrieverMinimum> _Competition_RetrieverMinimumParser;
        private readonly IParser<XElement, Competition_Retriever_Full> _Competition_Retriever_FullParser;
        private readonly IParser<XElement, Competition_Retriever_Minimum> _Competition_Retriever_MinimumParser;
    /// <summary>
    /// All five parsers are required, even when a document uses only one variant; any null argument
    /// throws before the instance exists.
    /// </summary>
    public ArrayOfCompetitionParser (IParser<XElement, Competition> competitionParser, IParser<XElement, Competition_RetrieverFull> competition_RetrieverFullParser, IParser<XElement, Competition_RetrieverMinimum> competition_RetrieverMinimumParser, IParser<XElement, Competition_Retriever_Full> competition_Retriever_FullParser, IParser<XElement, Competition_Retriever_Minimum> competition_Retriever_MinimumParser) 
    {
        _CompetitionParser = competitionParser ?? throw new ArgumentNullException(nameof(competitionParser));
        _Competition_RetrieverFullParser = competition_RetrieverFullParser ?? throw new ArgumentNullException(nameof(competition_RetrieverFullParser));
        _Competition_RetrieverMinimumParser = competition_RetrieverMinimumParser ?? throw new ArgumentNullException(nameof(competition_RetrieverMinimumParser));
        _Competition_Retriever_FullParser = competition_Retriever_FullParser ?? throw new ArgumentNullException(nameof(competition_Retriever_FullParser));
        _Competition_Retriever_MinimumParser = competition_Retriever_MinimumParser ?? throw new ArgumentNullException(nameof(competition_Retriever_MinimumParser));
    }
    /// <summary>
    ///     Gets the Competition parser.
    /// </summary>
    protected virtual IParser<XElement, Competition> CompetitionParser => _CompetitionParser;
        /// <summary>
        ///     Gets the Competition_RetrieverFull parser.
        /// </summary>
        protected virtual IParser<XElement, Competition_RetrieverFull> Competition_RetrieverFullParser => _Competition_RetrieverFullParser;
        /// <summary>
        ///     Gets the Competition_RetrieverMinimum parser.
        /// </summary>
        protected virtual IParser<XElement, Competition_RetrieverMinimum> Competition_RetrieverMinimumParser => _Competition_RetrieverMinimumParser;
        /// <summary>
        ///     Gets the Competition_Retriever_Full parser.
        /// </summary>
        protected virtual IParser<XElement, Competition_Retriever_Full> Competition_Retriever_FullParser => _Competition_Retriever_FullParser;
        /// <summary>
        ///     Gets the Competition_Retriever_Minimum parser.
        /// </summary>
        protected virtual IParser<XElement, Competition_Retriever_Minimum> Competition_Retriever_MinimumParser => _Competition_Retriever_MinimumParser;

        /// <summary>
        ///     Parses the specified input as a<see cref="ArrayOfCompetition" />.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>The <see cref="ArrayOfCompetition" />.</returns>
        public ArrayOfCompetition Parse(XElement input)
        {
            ArrayOfCompetition oArrayOfCompetition = null;
            if (input != null)
            {
                oArrayOfCompetition = new ArrayOfCompetition();
                // Only direct children are visited; Competition elements nested inside a child are
                // left to the item parsers.
                foreach (XElement element in input.Elements())
                    switch (element.Name.LocalName)
                    {
                        case "Competition":
                            // Routing through ParseCompetition instead of a single parser lets one
                            // collection hold a mix of variants.
                            oArrayOfCompetition.Add(ParseCompetition(element));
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
            return oArrayOfCompetition;
        }

        /// <summary>
        /// Returns the base Competition type. Each variant parser's result is returned through that
        /// type, so callers must test or cast to reach variant members.
        /// </summary>
        private Model.FootballEPGRetriever.Competition ParseCompetition(XElement element)
        {
            // An element with no attributes at all skips the type lookup and goes straight to the
            // plain Competition parser.
            if (element.HasAttributes)
            {
                // Only the four strings listed below pick a variant. Any other returned value,
                // including null, falls through the switch to the plain parser.
                string type = element.GetAttributeValue("type", "xsi");

                // The comparison is exact and case-sensitive, so "Competition_RetrieverFull" and
                // "Competition_Retriever_Full" are separate cases with separate parsers. For
                // example, xsi:type="Competition_Retriever_Minimum" goes to
                // _Competition_Retriever_MinimumParser, while "competition_retrieverfull" falls
                // back to the plain parser.
                switch (type)
                {

                    case "Competition_RetrieverFull":
                        return _Competition_RetrieverFullParser.Parse(element);
                    
                    
                    case "Competition_Retriever_Full":
                        return _Competition_Retriever_FullParser.Parse(element);
                    

                    case "Competition_RetrieverMinimum":
                        return _Competition_RetrieverMinimumParser.Parse(element);
                    

                    case "Competition_Retriever_Minimum":
                        return _Competition_Retriever_MinimumParser.Parse(element);
                    

                }

            }
            // FALLBACK
            return _CompetitionParser.Parse(element);
        }
    }
}
