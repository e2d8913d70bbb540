/*
 * Assembles a G_Titles2 from an XML element, but only when that element has at least one direct
 * DisplayList child; otherwise it returns null. Once the element is accepted, each direct child is
 * sent by exact name to one of thirteen injected sub-parsers, and the result is stored in the
 * matching property. Document order therefore does not matter, and a repeated name overwrites the
 * earlier value. Children with other names are ignored. The constructor requires every sub-parser,
 * and Parse only calls them, so the instance keeps no state between calls.
 */
using Bellelin.SELTANEX.Model;
using System.Xml.Linq;
using System;
using System.Linq;
namespace Bellelin.SELTANEX.Parsers
{
    internal class G_Titles2Parser : ParserBase<XElement, Model.G_Titles2>
    {
        /// <summary>
        /// Fixed at construction, each field serves one child element name in Parse. Three names
        /// differ from their types: Movies uses the movie-list parser, Meta uses the EPG meta
        /// parser, and YourMatch uses the matches parser.
        /// </summary>
        private readonly IParser<XElement, Model.T_DisplayList> _DisplayListParser;
        private readonly IParser<XElement, Model.T_Pricing> _PricingParser;
        private readonly IParser<XElement, Model.T_Rented> _RentedParser;
        private readonly IParser<XElement, Model.T_WishList> _WishListParser;
        private readonly IParser<XElement, Model.T_Ratings> _RatingsParser;
        private readonly IParser<XElement, Model.T_AverageRatings> _AverageRatingsParser;
        private readonly IParser<XElement, Model.T_MovieList> _MovieListParser;
        private readonly IParser<XElement, Model.T_EPGMeta> _EPGMetaParser;
        private readonly IParser<XElement, Model.T_ProgramList> _ProgramListParser;
        private readonly IParser<XElement, Model.T_Matches> _MatchesParser;
        private readonly IParser<XElement, Model.T_Social> _SocialParser;
        private readonly IParser<XElement, Model.T_TitleGenesList> _TitleGenesListParser;
        private readonly IParser<XElement, Model.T_GeneDefinitionList> _GeneDefinitionListParser;

        /// <summary>
        /// Checks run in parameter order and stop at the first null, which is the one named in the
        /// ArgumentNullException. After a throw the object is never built.
        /// </summary>
        public G_Titles2Parser(IParser<XElement, Model.T_DisplayList> displayListParser, IParser<XElement, Model.T_Pricing> pricingParser, IParser<XElement, Model.T_Rented> rentedParser, IParser<XElement, Model.T_WishList> wishListParser, IParser<XElement, Model.T_Ratings> ratingsParser, IParser<XElement, Model.T_AverageRatings> averageRatingsParser, IParser<XElement, Model.T_MovieList> movieListParser, IParser<XElement, Model.T_EPGMeta> epgMetaParser, IParser<XElement, Model.T_ProgramList> programListParser, IParser<XElement, Model.T_Matches> matchesParser, IParser<XElement, Model.T_Social> socialParser, IParser<XElement, Model.T_TitleGenesList> titleGenesListParser, IParser<XElement, Model.T_GeneDefinitionList> geneDefinitionListParser)
        {
            if ((displayListParser == null))
            {
                throw new ArgumentNullException(nameof(displayListParser));
            }
            _DisplayListParser = displayListParser;

            if ((pricingParser == null))
            {
                throw new ArgumentNullException(nameof(pricingParser));
            }
            _PricingParser = pricingParser;

            if ((rentedParser == null))
            {
                throw new ArgumentNullException(nameof(rentedParser));
            }
            _RentedParser = rentedParser;

            if ((wishListParser == null))
            {
                throw new ArgumentNullException(nameof(wishListParser));
            }
            _WishListParser = wishListParser;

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

            if ((movieListParser == null))
            {
                throw new ArgumentNullException(nameof(movieListParser));
            }
            _MovieListParser = movieListParser;

            if ((epgMetaParser == null))
            {
                throw new ArgumentNullException(nameof(epgMetaParser));
            }
            _EPGMetaParser = epgMetaParser;

            if ((programListParser == null))
            {
                throw new ArgumentNullException(nameof(programListParser));
            }
            _ProgramListParser = programListParser;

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

        /// <summary>
        /// Produces null in two cases: a null element, or one without a DisplayList child. Callers
        /// cannot tell these apart from the return value alone.
        /// </summary>
        protected override Model.G_Titles2 Parse(XElement element)
        {
            Model.G_Titles2 G_Titles2 = null;
            // The DisplayList check is the gate. An element holding, say, Pricing and Ratings but
            // no DisplayList yields null, and none of those children are parsed. The &&
            // short-circuits, so a null element is never dereferenced.
            if ((element != null) && (element.Elements("DisplayList")?.FirstOrDefault() != null))
            {
                G_Titles2 = new Model.G_Titles2();

                // Only direct children are scanned. DisplayList is parsed here like any other
                // child, since the guard above only tested that it exists.
                foreach (XElement childElement in element.Elements())
                {
                    String elementName = childElement.Name.ToString();
                    // The comparison is case-sensitive on the full XName string, so a namespaced
                    // child matches no case and is skipped.
                    switch (elementName)
                    {
                        case "DisplayList":
                            // If several DisplayList children exist, each is parsed in turn and
                            // the last one is kept.
                            G_Titles2.DisplayList = _DisplayListParser.Parse(childElement);
                            break;
                        case "Pricing":
                            G_Titles2.Pricing = _PricingParser.Parse(childElement);
                            break;
                        case "Rented":
                            G_Titles2.Rented = _RentedParser.Parse(childElement);
                            break;
                        case "WishList":
                            G_Titles2.WishList = _WishListParser.Parse(childElement);
                            break;
                        case "Ratings":
                            G_Titles2.Ratings = _RatingsParser.Parse(childElement);
                            break;
                        case "AverageRatings":
                            G_Titles2.AverageRatings = _AverageRatingsParser.Parse(childElement);
                            break;
                        // The XML name Movies maps to the movie-list parser and its property.
                        case "Movies":
                            G_Titles2.Movies = _MovieListParser.Parse(childElement);
                            break;
                        // Meta holds EPG metadata and is parsed by the EPG meta parser.
                        case "Meta":
                            G_Titles2.Meta = _EPGMetaParser.Parse(childElement);
                            break;
                        case "ProgramList":
                            G_Titles2.ProgramList = _ProgramListParser.Parse(childElement);
                            break;
                        case "YourMatch":
                            G_Titles2.YourMatch = _MatchesParser.Parse(childElement);
                            break;
                        case "Social":
                            G_Titles2.Social = _SocialParser.Parse(childElement);
                            break;
                        // TitleGenes and GeneDefinition are list types, each filled by its own
                        // list parser.
                        case "TitleGenes":
                            G_Titles2.TitleGenes = _TitleGenesListParser.Parse(childElement);
                            break;
                        case "GeneDefinition":
                            G_Titles2.GeneDefinition = _GeneDefinitionListParser.Parse(childElement);
                            break;
                    }
                }
            }
            // Properties stay unset for every child name that did not appear.
            return G_Titles2;
        }
    }
}
