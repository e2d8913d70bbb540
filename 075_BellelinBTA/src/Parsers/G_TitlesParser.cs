/*
 * Assembles a titles result from a required DisplayList and up to eleven optional sections, each
 * handed to the injected parser that matches the child element's name. The object is built only
 * when a DisplayList child is present, so a caller gets null both for a null element and for one
 * without that child. Unknown children are ignored, and when a name repeats the later child
 * replaces the earlier result.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class G_TitlesParser : BTAParserBase,
		IParser<XElement, G_Titles>
	{
		#region Fields
		/// <summary>
		/// Each field holds one section parser, set once in the constructor and used only in Parse.
		/// </summary>
		private IParser<XElement, T_DisplayList> _DisplayListParser;
		private IParser<XElement, T_Pricing> _PricingParser;
		private IParser<XElement, T_Rented> _RentedParser;
		private IParser<XElement, T_WishList> _WishListParser;
		private IParser<XElement, T_Ratings> _RatingsParser;
		private IParser<XElement, T_AverageRatings> _AverageRatingsParser;
		private IParser<XElement, T_MovieList> _MovieListParser;
		private IParser<XElement, T_ProgramList> _ProgramListParser;
		private IParser<XElement, T_Matches> _MatchesParser;
		private IParser<XElement, T_Social> _SocialParser;
		private IParser<XElement, T_TitleGenesList> _TitleGenesListParser;
		private IParser<XElement, T_GeneDefinitionList> _GeneDefinitionListParser;
		#endregion

		#region Construction
		public G_TitlesParser(
			IParser<XElement, T_DisplayList> displayListParser,
			IParser<XElement, T_Pricing> pricingParser,
			IParser<XElement, T_Rented> rentedParser,
			IParser<XElement, T_WishList> wishListParser,
			IParser<XElement, T_Ratings> ratingsParser,
			IParser<XElement, T_AverageRatings> averageRatingsParser,
			IParser<XElement, T_MovieList> movieListParser,
			IParser<XElement, T_ProgramList> programListParser,
			IParser<XElement, T_Matches> matchesParser,
			IParser<XElement, T_Social> socialParser,
			IParser<XElement, T_TitleGenesList> titleGenesListParser,
			IParser<XElement, T_GeneDefinitionList> geneDefinitionListParser)
			: base()
		{
			// All twelve parsers are required; passing null for any of them throws
			// ArgumentNullException with that parameter's name.
			this._DisplayListParser = displayListParser
				?? throw new ArgumentNullException("displayListParser");
			this._PricingParser = pricingParser
				?? throw new ArgumentNullException("pricingParser");
			this._RentedParser = rentedParser
				?? throw new ArgumentNullException("rentedParser");
			this._WishListParser = wishListParser
				?? throw new ArgumentNullException("wishListParser");
			this._RatingsParser = ratingsParser
				?? throw new ArgumentNullException("ratingsParser");
			this._AverageRatingsParser = averageRatingsParser
				?? throw new ArgumentNullException("averageRatingsParser");
			this._MovieListParser = movieListParser
				?? throw new ArgumentNullException("movieListParser");
			this._ProgramListParser = programListParser
				?? throw new ArgumentNullException("programListParser");
			this._MatchesParser = matchesParser
				?? throw new ArgumentNullException("matchesParser");
			this._SocialParser = socialParser
				?? throw new ArgumentNullException("socialParser");
			this._TitleGenesListParser = titleGenesListParser
				?? throw new ArgumentNullException("titleGenesListParser");
			this._GeneDefinitionListParser = geneDefinitionListParser
				?? throw new ArgumentNullException("geneDefinitionListParser");
		}
		#endregion

		public G_Titles Parse(XElement element)
		{
			G_Titles p = null;
			// Elements("DisplayList") matches only an unnamespaced DisplayList, so an element
			// whose DisplayList carries a namespace also yields null.
			if (element != null && element.Elements("DisplayList").FirstOrDefault() != null)
			{
				p = new G_Titles();

				//1..1 DisplayList DisplayList
				//0.1 Pricing Pricing
				//0.1 Rented Rented
				//0.1 WishList WishList
				//0.1 Ratings Ratings
				//0.1 AverageRatings AverageRatings
				//0.1 MovieList Movies
				//0.1 ProgramList ProgramList
				//0.1 Matches YourMatch
				//0.1 Social Social
				//0.1 TitleGenesList TitleGenes
				//0.1 GeneDefinitionList GeneDefinition

				foreach (var el in element.Elements())
				{
					// Names are compared against XName.ToString, which adds a braced namespace
					// when one is set, so only unnamespaced children reach a case.
					switch (el.Name.ToString())
					{
						case "DisplayList":
							p.DisplayList = _DisplayListParser.Parse(el);
							break;
						case "Pricing":
							p.Pricing = _PricingParser.Parse(el);
							break;
						case "Rented":
							p.Rented = _RentedParser.Parse(el);
							break;
						case "WishList":
							p.WishList = _WishListParser.Parse(el);
							break;
						case "Ratings":
							p.Ratings = _RatingsParser.Parse(el);
							break;
						case "AverageRatings":
							p.AverageRatings = _AverageRatingsParser.Parse(el);
							break;
						// The Movies element, not MovieList, feeds the movie list parser; likewise
						// YourMatch, TitleGenes and GeneDefinition feed the matches, title genes
						// list and gene definition list parsers.
						case "Movies":
							p.Movies = _MovieListParser.Parse(el);
							break;
						case "ProgramList":
							p.ProgramList = _ProgramListParser.Parse(el);
							break;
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
			}
			return p;
		}
	}
}
