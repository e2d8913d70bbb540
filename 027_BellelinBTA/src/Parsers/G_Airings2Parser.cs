/*
 * Builds a G_Airings2 from a parent XML element by dispatching each direct child, by name, to one
 * of eight injected parsers. Each parser fills one property of the result. AiringList2 goes to the
 * T_AiringListv2 parser, and YourMatch goes to the T_Matches parser. The other six children go to
 * the parser matching their name. A null parent gives null. Children with unlisted names are
 * skipped, and a property stays unassigned when its child is absent. Attributes of the parent do
 * not affect the result.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class G_Airings2Parser : Bellelin.BTA.Parsers.BTAParserBase, IParser<XElement, Bellelin.BTA.Model.G_Airings2>
    {
        private IParser<XElement, T_AiringListv2> _AiringListParser;
        private IParser<XElement, T_Rented> _RentedParser;
        private IParser<XElement, T_Ratings> _RatingsParser;
        private IParser<XElement, T_AverageRatings> _AverageRatingsParser;
        private IParser<XElement, T_Matches> _MatchesParser;
        private IParser<XElement, T_Social> _SocialParser;
        private IParser<XElement, T_TitleGenesList> _TitleGenesListParser;
        private IParser<XElement, T_GeneDefinitionList> _GeneDefinitionListParser;

        /// <summary>
        /// Every dependency is checked here, so a missing parser throws ArgumentNullException at
        /// construction and names the argument, instead of failing partway through a parse.
        /// </summary>
        public G_Airings2Parser(IParser<XElement, T_AiringListv2> airingListParser, IParser<XElement, T_Rented> rentedParser, IParser<XElement, T_Ratings> ratingsParser, IParser<XElement, T_AverageRatings> averageRatingsParser, IParser<XElement, T_Matches> matchesParser, IParser<XElement, T_Social> socialParser, IParser<XElement, T_TitleGenesList> titleGenesListParser, IParser<XElement, T_GeneDefinitionList> geneDefinitionListParser)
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
        /// Children are handled one at a time in document order, so the cost is one pass over the
        /// direct children plus the work of the nested parsers.
        /// </summary>
        public G_Airings2 Parse(XElement parent)
        {
            Bellelin.BTA.Model.G_Airings2 g_Airings2_tmp = null;
            if (parent != null)
            {
                g_Airings2_tmp = new G_Airings2();

                // This only holds the current child for the case being handled. Nothing carries
                // over between loop passes.
                XElement element;

                // Only direct children are visited. Deeper elements are left to the nested parser
                // that receives their parent.
                foreach (XElement item in parent.Elements())
                {

                    // XName.ToString gives the bare name only when there is no namespace. A
                    // namespaced child reads as "{namespace}name", matches no case and is ignored.
                    string localName = item.Name.ToString();

                    switch (localName)
                    {

                        #region AiringList2 element
                        // This model reads the AiringList2 element through a T_AiringListv2
                        // parser. If the name appears more than once, each occurrence is parsed,
                        // and the last one parsed is kept.
                        case "AiringList2":
                            element = item;

                            // The nested parser receives a non-null element here, so its own null
                            // check does not apply.
                            g_Airings2_tmp.AiringList = _AiringListParser.Parse(element);

                            break;
                        #endregion

                        #region Rented element
                        case "Rented":

                            element = item;

                            g_Airings2_tmp.Rented = _RentedParser.Parse(element);

                            break;
                        #endregion

                        #region Ratings element

                        case "Ratings":

                            element = item;

                            g_Airings2_tmp.Ratings = _RatingsParser.Parse(element);

                            break;
                        #endregion

                        #region AverageRatings element

                        case "AverageRatings":

                            element = item;

                            g_Airings2_tmp.AverageRatings = _AverageRatingsParser.Parse(element);

                            break;
                        #endregion

                        #region Matches element

                        // The element is named YourMatch while its parser is the T_Matches one.
                        // The result is stored under YourMatch.
                        case "YourMatch":
                            element = item;

                            g_Airings2_tmp.YourMatch = _MatchesParser.Parse(element);
                            break;
                        #endregion

                        #region Social element

                        case "Social":

                            element = item;

                            // As with every case here, a repeated Social element overwrites the
                            // earlier parsed value.
                            g_Airings2_tmp.Social = _SocialParser.Parse(element);

                            break;
                        #endregion

                        #region TitleGenes element
                        case "TitleGenes":

                            element = item;

                            g_Airings2_tmp.TitleGenes = _TitleGenesListParser.Parse(element);

                            break;
                        #endregion

                        #region GeneDefinition element
                        case "GeneDefinition":

                            element = item;

                            // The GeneDefinition element carries a list, so the list parser is
                            // used and not a single-gene parser.
                            g_Airings2_tmp.GeneDefinition = _GeneDefinitionListParser.Parse(element);

                            break;
                            #endregion
                    }
                }

                foreach (var item in parent.Attributes())
                {

                    string attrName = item.Name.ToString();

                }


            }
            // The return value is either null, for a null parent, or an object whose unassigned
            // properties keep their defaults.
            return g_Airings2_tmp;
        }
    }
}
