/*
 * Assembles a G_Airings2 from an XML element by sending each direct child, matched by exact name,
 * to one of eight injected sub-parsers and storing the result in the matching property. Document
 * order does not matter, because each name writes its own property. A repeated name is parsed
 * again, and the later value replaces the earlier one. Unknown children are ignored and their
 * properties stay unset. A null element yields null rather than an empty object.
 */
using Bellelin.SELTANEX.Model;
using System.Xml.Linq;
using System;

namespace Bellelin.SELTANEX.Parsers
{
    internal class G_Airings2Parser : ParserBase<XElement, Model.G_Airings2>
    {
        /// <summary>
        /// Sub-parsers are fixed at construction, and each one handles exactly one child element
        /// name in Parse.
        /// </summary>
        private readonly IParser<XElement, Model.T_AiringListv2> _AiringListParser;
        private readonly IParser<XElement, Model.T_Rented> _RentedParser;
        private readonly IParser<XElement, Model.T_Ratings> _RatingsParser;
        private readonly IParser<XElement, Model.T_AverageRatings> _AverageRatingsParser;
        private readonly IParser<XElement, Model.T_Matches> _MatchesParser;
        private readonly IParser<XElement, Model.T_Social> _SocialParser;
        private readonly IParser<XElement, Model.T_TitleGenesList> _TitleGenesListParser;
        private readonly IParser<XElement, Model.T_GeneDefinitionList> _GeneDefinitionListParser;

        /// <summary>
        /// Every sub-parser is required. The checks run in parameter order, so the first null
        /// argument is the one named in the ArgumentNullException and nothing after it is checked.
        /// </summary>
        public G_Airings2Parser(IParser<XElement, Model.T_AiringListv2> airingListParser, IParser<XElement, Model.T_Rented> rentedParser, IParser<XElement, Model.T_Ratings> ratingsParser, IParser<XElement, Model.T_AverageRatings> averageRatingsParser, IParser<XElement, Model.T_Matches> matchesParser, IParser<XElement, Model.T_Social> socialParser, IParser<XElement, Model.T_TitleGenesList> titleGenesListParser, IParser<XElement, Model.T_GeneDefinitionList> geneDefinitionListParser)
        {
            if ((airingListParser == null))
            {
                throw new ArgumentNullException(nameof(airingListParser));
            }
            _AiringListParser = airingListParser;

            if ((rentedParser == null))
            {
                throw new ArgumentNullException(nameof(rentedParser));
            }
            _RentedParser = rentedParser;

            if ((ratingsParser == null))
            {
                throw new ArgumentNullException(nameof(ratingsParser));
            }
            _RatingsParser = ratingsParser;

            if ((averageRatingsParser == null))
            {
                throw new ArgumentNullException(nameof(averageRatingsParser));
            }
            _AverageRatingsParser = averageRatingsParser;

            if ((matchesParser == null))
            {
                throw new ArgumentNullException(nameof(matchesParser));
            }
            _MatchesParser = matchesParser;

            if ((socialParser == null))
            {
                throw new ArgumentNullException(nameof(socialParser));
            }
            _SocialParser = socialParser;

            if (titleGenesListParser == null)
            {
                throw new ArgumentNullException(nameof(titleGenesListParser));
            }
            _TitleGenesListParser = titleGenesListParser;

            if (geneDefinitionListParser == null)
            {
                throw new ArgumentNullException(nameof(geneDefinitionListParser));
            }
            _GeneDefinitionListParser = geneDefinitionListParser;
        }

        protected override Model.G_Airings2 Parse(XElement parent)
        {
            Model.G_Airings2 G_Airings2 = null;
            if (parent != null)
            {
                G_Airings2 = new Model.G_Airings2();
                // Only direct children are visited. Nested elements are left to whichever
                // sub-parser receives their parent.
                foreach (XElement element in parent.Elements())
                {
                    // Matching uses the full XName string, so it is case-sensitive, and a
                    // namespaced child, which prints as {namespace}name, matches no case.
                    switch (element.Name.ToString())
                    {
                        // The XML name is AiringList2 while the property is AiringList. The case
                        // label must keep the 2 to match the XML.
                        case "AiringList2":
                            G_Airings2.AiringList = _AiringListParser.Parse(element);
                            break;
                        case "Rented":
                            G_Airings2.Rented = _RentedParser.Parse(element);
                            break;
                        case "Ratings":
                            G_Airings2.Ratings = _RatingsParser.Parse(element);
                            break;
                        case "AverageRatings":
                            G_Airings2.AverageRatings = _AverageRatingsParser.Parse(element);
                            break;
                        // YourMatch is read by the T_Matches parser, so the XML name and the model
                        // type differ here.
                        case "YourMatch":
                            G_Airings2.YourMatch = _MatchesParser.Parse(element);
                            break;
                        case "Social":
                            G_Airings2.Social = _SocialParser.Parse(element);
                            break;
                        case "TitleGenes":
                            G_Airings2.TitleGenes = _TitleGenesListParser.Parse(element);
                            break;
                        case "GeneDefinition":
                            G_Airings2.GeneDefinition = _GeneDefinitionListParser.Parse(element);
                            break;
                    }
                }
            }

            // Returns null for a null input. Otherwise the object has properties set only for the
            // children that appeared.
            return G_Airings2;
        }
    }
}
