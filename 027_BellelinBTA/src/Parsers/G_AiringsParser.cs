/*
 * Builds a G_Airings from a parent XML element by routing each direct child, by name, to one of
 * eight injected parsers. The children handled are AiringList, Rented, Ratings, AverageRatings,
 * YourMatch, Social, TitleGenes and GeneDefinition, and each parsed value is stored in one
 * property. A null parent gives null. Unrecognised children are skipped, and attributes have no
 * effect. If a name repeats, the last occurrence wins. This parser uses the T_AiringList model and
 * expects the element named AiringList.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.ModelExtensions;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class G_AiringsParser : Bellelin.BTA.Parsers.BTAParserBase, IParser<XElement, Bellelin.BTA.Model.G_Airings>
    {
        private IParser<XElement, T_AiringList> _AiringListParser;
        private IParser<XElement, T_Rented> _RentedParser;
        private IParser<XElement, T_Ratings> _RatingsParser;
        private IParser<XElement, T_AverageRatings> _AverageRatingsParser;
        private IParser<XElement, T_Matches> _MatchesParser;
        private IParser<XElement, T_Social> _SocialParser;
        private IParser<XElement, T_TitleGenesList> _TitleGenesListParser;
        private IParser<XElement, T_GeneDefinitionList> _GeneDefinitionListParser;

        /// <summary>
        /// The eight parsers are required. A null one throws ArgumentNullException naming that
        /// argument, so Parse never meets a missing dependency.
        /// </summary>
        public G_AiringsParser(IParser<XElement, T_AiringList> airingListParser, IParser<XElement, T_Rented> rentedParser, IParser<XElement, T_Ratings> ratingsParser, IParser<XElement, T_AverageRatings> averageRatingsParser, IParser<XElement, T_Matches> matchesParser, IParser<XElement, T_Social> socialParser, IParser<XElement, T_TitleGenesList> titleGenesListParser, IParser<XElement, T_GeneDefinitionList> geneDefinitionListParser)
        {
            _AiringListParser = airingListParser ?? throw new ArgumentNullException(nameof(airingListParser));
            _RentedParser = rentedParser ?? throw new ArgumentNullException(nameof(rentedParser));
            _RatingsParser = ratingsParser ?? throw new ArgumentNullException(nameof(ratingsParser));
            _AverageRatingsParser = averageRatingsParser ?? throw new ArgumentNullException(nameof(averageRatingsParser));
            _MatchesParser = matchesParser ?? throw new ArgumentNullException(nameof(matchesParser));
            _SocialParser = socialParser ?? throw new ArgumentNullException(nameof(socialParser));
            _TitleGenesListParser = titleGenesListParser ?? throw new ArgumentNullException(nameof(titleGenesListParser));
            _GeneDefinitionListParser = geneDefinitionListParser ?? throw new ArgumentNullException(nameof(geneDefinitionListParser));
        }

        /// <summary>
        /// One pass over the direct children in document order. The nested parsers do the rest of
        /// the work.
        /// </summary>
        public G_Airings Parse(XElement parent)
        {
            Bellelin.BTA.Model.G_Airings airings = null;
            if (parent != null)
            {
                airings = new G_Airings();

                // This is reused for each case that matches. It keeps no value between children.
                XElement element;

                foreach (XElement item in parent.Elements())
                {

                    // The name includes any namespace in braces. Only elements with no namespace
                    // can match the case labels below.
                    string localName = item.Name.ToString();

                    switch (localName)
                    {
                        #region AiringList element
                        // The element must be named exactly AiringList. Matching is
                        // case-sensitive, so airinglist is ignored.
                        case "AiringList":
                            element = item;

                            airings.AiringList = _AiringListParser.Parse(element);

                            break;
                        #endregion

                        #region Rented element
                        case "Rented":

                            element = item;

                            airings.Rented = _RentedParser.Parse(element);

                            break;
                        #endregion

                        #region Ratings element

                        case "Ratings":

                            element = item;

                            airings.Ratings = _RatingsParser.Parse(element);

                            break;
                        #endregion

                        #region AverageRatings element

                        case "AverageRatings":

                            element = item;

                            airings.AverageRatings = _AverageRatingsParser.Parse(element);

                            break;
                        #endregion

                        #region Matches element

                        // The YourMatch element is handled by the T_Matches parser. Its result
                        // goes to YourMatch.
                        case "YourMatch":
                            element = item;
                            airings.YourMatch = _MatchesParser.Parse(element);
                            break;
                        #endregion

                        #region Social element

                        case "Social":

                            element = item;

                            // A second Social child would replace the value parsed from the first.
                            airings.Social = _SocialParser.Parse(element);

                            break;
                        #endregion

                        #region TitleGenes element
                        case "TitleGenes":

                            element = item;

                            // The TitleGenes element is handed whole to the list parser, which
                            // reads its own children.
                            airings.TitleGenes = _TitleGenesListParser.Parse(element);

                            break;
                        #endregion

                        #region GeneDefinition element
                        case "GeneDefinition":

                            element = item;

                            // GeneDefinition is parsed as a T_GeneDefinitionList. That parser
                            // collects its lowercase gene children and a count attribute.
                            airings.GeneDefinition = _GeneDefinitionListParser.Parse(element);

                            break;
                            #endregion
                    }
                }

                foreach (var item in parent.Attributes())
                {

                    string attrName = item.Name.ToString();

                }


            }
            // The result is null only for a null parent. Otherwise it is a new object with every
            // property missing from the input left unset.
            return airings;
        }
    }
}
