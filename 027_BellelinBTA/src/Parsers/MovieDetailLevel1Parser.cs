/*
 * Builds the smallest movie record, G_Movie_DetailLevel1, with the same single pass over direct
 * children as the other movie parsers. It maps fewer names and uses three injected sub-parsers.
 * Children it does not list, such as ID or SortName, are ignored.
 */
using System;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class MovieDetailLevel1Parser : BTAParserBase, IParser<XElement, G_Movie_DetailLevel1>
	{
		private IParser<XElement, RentalItems> _RentalItemsParser;
		private IParser<XElement, ExtendedRatingsList> _ExtendedRatingsListParser;
		private IParser<XElement, T_MDPs> _MDPsParser;
		/// <summary>
		/// A null sub-parser throws ArgumentNullException here, so Parse can call all three without
		/// checks.
		/// </summary>
		public MovieDetailLevel1Parser(
			IParser<XElement, RentalItems> rentalItemsParser,
			IParser<XElement, ExtendedRatingsList> extendedRatingsListParser,
			IParser<XElement, T_MDPs> mdpsParser)
		{
			_RentalItemsParser = rentalItemsParser ?? throw new ArgumentNullException(nameof(rentalItemsParser));
			_ExtendedRatingsListParser = extendedRatingsListParser ?? throw new ArgumentNullException(nameof(extendedRatingsListParser));
			_MDPsParser = mdpsParser ?? throw new ArgumentNullException(nameof(mdpsParser));
		}
		public G_Movie_DetailLevel1 Parse(XElement parent)
		{
			var movie = default(G_Movie_DetailLevel1); // If parent is not null and has a DetailLevel1 element, return the parsed value, else return null
			// The DetailLevel1 child is a required marker: without it the result is null, even if
			// Title and other fields are present. Element returns the first child with that exact
			// name.
			if (parent != null && parent.Element("DetailLevel1") != null)
			{
				movie = new G_Movie_DetailLevel1();
				foreach (var el in parent.Elements())
					switch (el.Name.ToString())
					{
						// The marker's own text is kept as well. It may sit anywhere among the
						// children, because its presence is tested before the loop.
						case "DetailLevel1": movie.DetailLevel1 = el.Value; break;
						case "ExternalID": movie.ExternalId = el.Value; break;
						case "Title": movie.Title = el.Value; break;
						case "RentalItems": movie.RentalItems = _RentalItemsParser.Parse(el); break;
						case "RatingType": movie.RatingType = RatingType.Values.FirstOrDefault(r => r.Name == el.Value); break;
						case "RatingCode": movie.RatingCode = el.Value; break;
						// Boolean.Parse throws on any text other than "true" or "false" in any
						// case, which aborts the whole parse.
						case "HasER": movie.HasEr = Boolean.Parse(el.Value); break;
						case "ExtendedRatingList": movie.ExtendedRatingList = _ExtendedRatingsListParser.Parse(el); break;
						case "JPEG": movie.Jpeg = el.Value; break;
						case "AssetURL": movie.AssetUrl = el.Value; break;
						case "HDContent": movie.IsHdContent = Boolean.Parse(el.Value); break;
						case "IS3DContent": movie.Is3dContent = Boolean.Parse(el.Value); break;
						case "AvailMDPs": movie.AvailableMdps = _MDPsParser.Parse(el); break;
						case "LanguageType": movie.LanguageType = el.Value; break;
						case "GroupTitle": movie.GroupTitle = el.Value; break;
						case "SeriesTitle": movie.SeriesTitle = el.Value; break;
						case "Genre": movie.Genre = el.Value; break;
						case "MovieBG": movie.MovieBackgroundImage = el.Value; break;
						case "Video_Quality": movie.VideoQuality = T_VQI.Values.FirstOrDefault(v => v.Name == el.Value); break;
						default: break;
					}
				foreach (var attr in parent.Attributes())
					switch (attr.Name.ToString())
					{
						default: break;
					}
			}
			return movie;
		}
	}
}
