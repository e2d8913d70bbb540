/*
 * Converts a titles response element into a G_Titles by sending each direct child to the injected
 * parser for its section. The sections are display list, pricing, rentals, wish list, ratings,
 * average ratings, movies, program list, matches, social data, title genes and gene definitions. A
 * DisplayList child must be present before any object is built, so that child works as the sign
 * that the element carries titles. Nested decoding is done by the section parsers, each given the
 * child element, while this class only chooses which one to call.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class G_TitlesParser : BTAParserBase, IParser<XElement, G_Titles>
	{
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

	    /// <summary>
	    /// Twelve parsers are required, and each null argument throws ArgumentNullException at
	    /// construction.
	    /// </summary>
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
	    {
	        _DisplayListParser = displayListParser ?? throw new ArgumentNullException(nameof(displayListParser));
	        _PricingParser = pricingParser ?? throw new ArgumentNullException(nameof(pricingParser));
	        _RentedParser = rentedParser ?? throw new ArgumentNullException(nameof(rentedParser));
	        _WishListParser = wishListParser ?? throw new ArgumentNullException(nameof(wishListParser));
	        _RatingsParser = ratingsParser ?? throw new ArgumentNullException(nameof(ratingsParser));
	        _AverageRatingsParser = averageRatingsParser ?? throw new ArgumentNullException(nameof(averageRatingsParser));
	        _MovieListParser = movieListParser ?? throw new ArgumentNullException(nameof(movieListParser));
	        _ProgramListParser = programListParser ?? throw new ArgumentNullException(nameof(programListParser));
	        _MatchesParser = matchesParser ?? throw new ArgumentNullException(nameof(matchesParser));
	        _SocialParser = socialParser ?? throw new ArgumentNullException(nameof(socialParser));
	        _TitleGenesListParser = titleGenesListParser ?? throw new ArgumentNullException(nameof(titleGenesListParser));
	        _GeneDefinitionListParser = geneDefinitionListParser ?? throw new ArgumentNullException(nameof(geneDefinitionListParser));
	    }

	    /// <summary>
	    /// Yields null for a null element or one lacking a direct DisplayList child; an element
	    /// with DisplayList and nothing else yields a G_Titles whose only set section is
	    /// DisplayList.
	    /// </summary>
	    public G_Titles Parse(XElement element)
		{
			G_Titles result = null;

			// Only direct children count for the DisplayList check, in any position; the null test
			// comes first so Elements is never invoked on null.
			if (element != null && element.Elements("DisplayList").FirstOrDefault() != null)
			{
			    result = new G_Titles();

				// Visited in document order; a second element of the same name overwrites what the
				// first produced, and names with no case fall through unchanged.
				foreach (var child in element.Elements())
				{
					// Comparison is exact on the full XName text, so namespace-qualified or
					// differently cased names do not match.
					switch (child.Name.ToString())
					{
						case "DisplayList":
							result.DisplayList = _DisplayListParser.Parse(child);
							break;
						case "Pricing":
							result.Pricing = _PricingParser.Parse(child);
							break;
						case "Rented":
							result.Rented = _RentedParser.Parse(child);
							break;
						case "WishList":
							result.WishList = _WishListParser.Parse(child);
							break;
						case "Ratings":
							result.Ratings = _RatingsParser.Parse(child);
							break;
						case "AverageRatings":
							result.AverageRatings = _AverageRatingsParser.Parse(child);
							break;
						case "Movies":
							result.Movies = _MovieListParser.Parse(child);
							break;
						case "ProgramList":
							result.ProgramList = _ProgramListParser.Parse(child);
							break;
						case "YourMatch":
							result.YourMatch = _MatchesParser.Parse(child);
							break;
						case "Social":
							result.Social = _SocialParser.Parse(child);
							break;
						case "TitleGenes":
							result.TitleGenes = _TitleGenesListParser.Parse(child);
							break;
						case "GeneDefinition":
							result.GeneDefinition = _GeneDefinitionListParser.Parse(child);
							break;
					}
				}
			}

			return result;
		}
	}
}
