/*
 * Converts an XML element into an ArrayOfCompetitionMatchHistory. Parse walks the element's direct
 * children in document order, and each child whose local name is CompetitionMatchHistory is handed
 * to the injected history parser. Whatever that parser returns is added to the collection, and any
 * other child is passed over. A null input returns null, and an element with no such children
 * returns an empty collection. One history parser, set in the constructor, serves every call.
 */
using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    ///     The parser for the <see cref="ArrayOfCompetitionMatchHistory" />.
    /// </summary>
    public class ArrayOfCompetitionMatchHistoryParser : BaseParser, IParser<XElement, ArrayOfCompetitionMatchHistory>

    {

        private readonly IParser<XElement, CompetitionMatchHistory> _CompetitionMatchHistoryParser;
    public ArrayOfCompetitionMatchHistoryParser (IParser<XElement, CompetitionMatchHistory> competitionMatchHistoryParser) 
    {
        // Throws ArgumentNullException for a null history parser, so Parse can rely on it being
        // present.
        _CompetitionMatchHistoryParser = competitionMatchHistoryParser ?? throw new ArgumentNullException(nameof(competitionMatchHistoryParser));
    }
    /// <summary>
    ///     Gets the CompetitionMatchHistory parser.
    /// </summary>
    protected virtual IParser<XElement, CompetitionMatchHistory> CompetitionMatchHistoryParser => _CompetitionMatchHistoryParser;

        /// <summary>
        ///     Parses the specified input as a<see cref="ArrayOfCompetitionMatchHistory" />.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>The <see cref="ArrayOfCompetitionMatchHistory" />.</returns>
        public ArrayOfCompetitionMatchHistory Parse(XElement input)
        {
            ArrayOfCompetitionMatchHistory oArrayOfCompetitionMatchHistory = null;
            if (input != null)
            {
                // Created only for a non-null input; an empty element still produces this empty
                // instance rather than null.
                oArrayOfCompetitionMatchHistory = new ArrayOfCompetitionMatchHistory();
                foreach (XElement element in input.Elements())
                    switch (element.Name.LocalName)
                    {
                        // Matching ignores the namespace but not the case of the local name. For
                        // example, a child named CompetitionMatchHistory in any namespace is
                        // parsed, while one named History is skipped.
                        case "CompetitionMatchHistory":
                            oArrayOfCompetitionMatchHistory.Add(_CompetitionMatchHistoryParser.Parse(element));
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
            return oArrayOfCompetitionMatchHistory;
        }
    }
}
