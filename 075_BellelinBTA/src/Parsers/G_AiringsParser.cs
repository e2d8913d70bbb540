/*
 * Assembles an airings result from up to eight optional sections, each delegated to its own
 * injected parser chosen by the child element's name. The parsers are fixed at construction and
 * Parse keeps no state of its own between calls. Children with unknown names are skipped, and a
 * section that appears twice is replaced by the later one.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class G_AiringsParser : BTAParserBase,
		IParser<XElement, G_Airings>
	{
		private IParser<XElement, T_AiringList> _AiringListParser;
		private IParser<XElement, T_Rented> _RentedParser;
		private IParser<XElement, T_Ratings> _RatingsParser;
		private IParser<XElement, T_AverageRatings> _AverageRatingsParser;
		private IParser<XElement, T_Matches> _MatchesParser;
		private IParser<XElement, T_Social> _SocialParser;
		private IParser<XElement, T_TitleGenesList> _TitleGenesListParser;
		private IParser<XElement, T_GeneDefinitionList> _GeneDefinitionListParser;

		public G_AiringsParser(
			IParser<XElement, T_AiringList> airingListParser,
			IParser<XElement, T_Rented> rentedParser,
			IParser<XElement, T_Ratings> ratingsParser,
			IParser<XElement, T_AverageRatings> averageRatingsParser,
			IParser<XElement, T_Matches> matchesParser,
			IParser<XElement, T_Social> socialParser,
			IParser<XElement, T_TitleGenesList> titleGenesListParser,
			IParser<XElement, T_GeneDefinitionList> geneDefinitionListParser)
			: base()
		{
			// Every sub-parser is required; a null one throws ArgumentNullException naming that
			// parameter, so construction fails before any parsing.
			this._AiringListParser = airingListParser
				?? throw new ArgumentNullException("airingListParser");
			this._RentedParser = rentedParser
				?? throw new ArgumentNullException("rentedParser");
			this._RatingsParser = ratingsParser
				?? throw new ArgumentNullException("ratingsParser");
			this._AverageRatingsParser = averageRatingsParser
				?? throw new ArgumentNullException("averageRatingsParser");
			this._MatchesParser = matchesParser
				?? throw new ArgumentNullException("matchesParser");
			this._SocialParser = socialParser
				?? throw new ArgumentNullException("socialParser");
			this._TitleGenesListParser = titleGenesListParser
				?? throw new ArgumentNullException("titleGenesListParser");
			this._GeneDefinitionListParser = geneDefinitionListParser
				?? throw new ArgumentNullException("geneDefinitionListParser");
		}

		public G_Airings Parse(XElement parent)
		{
			G_Airings p = null;
			if (parent != null)
			{
				p = new G_Airings();

				//0..1 AiringList AiringList
				//0..1 Rented Rented
				//0..1 Ratings Ratings
				//0..1 AverageRatings AverageRatings
				//0..1 Matches YourMatch
				//0..1 Social Social
				//0..1 TitleGenesList TitleGenes
				//0..1 GeneDefinitionList GeneDefinition

				var childEls = parent.Elements();
				// Children are visited in document order, so for a repeated name the last
				// element's result is the one kept.
				foreach (var el in childEls)
				{
					// XName.ToString includes the namespace in braces, for example "{ns}Rented",
					// so namespaced children match no case and fall to the default.
					switch (el.Name.ToString())
					{
						case "AiringList":
							p.AiringList = _AiringListParser.Parse(el);
							break;
						case "Rented":
							p.Rented = _RentedParser.Parse(el);
							break;
						case "Ratings":
							p.Ratings = _RatingsParser.Parse(el);
							break;
						case "AverageRatings":
							p.AverageRatings = _AverageRatingsParser.Parse(el);
							break;
						// Element names and types differ for three sections: YourMatch uses the
						// matches parser, TitleGenes the title genes list parser and
						// GeneDefinition the gene definition list parser.
						case "YourMatch":
							p.YourMatch = _MatchesParser.Parse(el);
							break;
						case "Social":
							p.Social = _SocialParser.Parse(el);
							break;
						case "TitleGenes":
							p.TitleGenes = _TitleGenesListParser.Parse(el);
							break;
						case "GeneDefinition":
							p.GeneDefinition = _GeneDefinitionListParser.Parse(el);
							break;
						default:
							break;
					}
				}

				// Attributes of the parent are not copied into the result.
				var attrs = parent.Attributes();
			}
			return p;
		}
	}
}
