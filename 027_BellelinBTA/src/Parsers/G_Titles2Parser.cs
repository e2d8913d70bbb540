/*
 * Turns a titles response element into a G_Titles2 by routing each direct child to the injected
 * parser for that section. The sections are display list, pricing, rentals, wish list, ratings,
 * average ratings, movies, EPG metadata, program list, matches, social data, title genes and gene
 * definitions. Parsing only starts when the element contains a DisplayList child, which acts as
 * the marker that the element carries titles. Each section parser receives the child element
 * itself, so all nested decoding lives in those parsers and this class only dispatches.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class G_Titles2Parser : BTAParserBase, IParser<XElement, G_Titles2>
	{
		private IParser<XElement, T_DisplayList> _DisplayListParser;
		private IParser<XElement, T_Pricing> _PricingParser;
		private IParser<XElement, T_Rented> _RentedParser;
		private IParser<XElement, T_WishList> _WishListParser;
		private IParser<XElement, T_Ratings> _RatingsParser;
		private IParser<XElement, T_AverageRatings> _AverageRatingsParser;
		private IParser<XElement, T_MovieList> _MovieListParser;
		private IParser<XElement, T_EPGMeta> _EPGMetaParser;
		private IParser<XElement, T_ProgramList> _ProgramListParser;
		private IParser<XElement, T_Matches> _MatchesParser;
		private IParser<XElement, T_Social> _SocialParser;
		private IParser<XElement, T_TitleGenesList> _TitleGenesListParser;
		private IParser<XElement, T_GeneDefinitionList> _GeneDefinitionListParser;

	    /// <summary>
	    /// All thirteen section parsers are mandatory; a null argument throws
	    /// ArgumentNullException, which is why Parse calls them without null checks.
	    /// </summary>
	    public G_Titles2Parser(
	        IParser<XElement, T_DisplayList> displayListParser,
	        IParser<XElement, T_Pricing> pricingParser,
	        IParser<XElement, T_Rented> rentedParser,
	        IParser<XElement, T_WishList> wishListParser,
	        IParser<XElement, T_Ratings> ratingsParser,
	        IParser<XElement, T_AverageRatings> averageRatingsParser,
	        IParser<XElement, T_MovieList> movieListParser,
	        IParser<XElement, T_EPGMeta> epgMetaParser,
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
	        _EPGMetaParser = epgMetaParser ?? throw new ArgumentNullException(nameof(epgMetaParser));
	        _ProgramListParser = programListParser ?? throw new ArgumentNullException(nameof(programListParser));
	        _MatchesParser = matchesParser ?? throw new ArgumentNullException(nameof(matchesParser));
	        _SocialParser = socialParser ?? throw new ArgumentNullException(nameof(socialParser));
	        _TitleGenesListParser = titleGenesListParser ?? throw new ArgumentNullException(nameof(titleGenesListParser));
	        _GeneDefinitionListParser = geneDefinitionListParser ?? throw new ArgumentNullException(nameof(geneDefinitionListParser));
	    }

	    /// <summary>
	    /// Returns null when the element is null or has no direct DisplayList child; for example an
	    /// element holding only Pricing and Rented yields null, not a partly filled object.
	    /// </summary>
	    public G_Titles2 Parse(XElement element)
		{
			G_Titles2 result = null;

			// The DisplayList test looks only at direct children and does not care where among
			// them it sits; && short-circuits so Elements is never called on null.
			if (element != null && element.Elements("DisplayList").FirstOrDefault() != null)
			{
			    result = new G_Titles2();

				// Children are dispatched in document order; a repeated section name replaces the
				// earlier parse, and unrecognised names are skipped silently.
				foreach (var child in element.Elements())
				{
					// Matching uses the full XName string, so namespaced or differently cased
					// children are ignored.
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
						// The Meta element is the section decoded as EPG metadata through the
						// T_EPGMeta parser.
						case "Meta":
							result.Meta = _EPGMetaParser.Parse(child);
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
