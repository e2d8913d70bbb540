/*
 * Builds the mid-sized G_Movie_DetailLevel2 record from one movie element, gated on a DetailLevel2
 * marker child. It walks the direct children once in document order, copying text fields, parsing
 * numbers and flags, and looking up names in the static Values lists. Nested blocks go to five
 * sub-parsers given through the constructor. Compared with the level 1 parser, it adds sort name,
 * license end, the media distribution and asset lists, description, languages and episode
 * numbering.
 */
using System;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class MovieDetailLevel2Parser : BTAParserBase, IParser<XElement, G_Movie_DetailLevel2>
	{
		private IParser<XElement, RentalItems> _RentalItemsParser;
		private IParser<XElement, ExtendedRatingsList> _ExtendedRatingsListParser;
		private IParser<XElement, T_MDPs> _MDPsParser;
		private IParser<XElement, T_TOP_MediaDistributionProfilesList> _MediaDistributionProfilesListParser;
		private IParser<XElement, T_TOP_MediaAssetsList> _MediaAssetsListParser;
		/// <summary>
		/// Null dependencies are rejected here with ArgumentNullException, so Parse can call them
		/// without checks.
		/// </summary>
		public MovieDetailLevel2Parser(
			IParser<XElement, RentalItems> rentalItemsParser,
			IParser<XElement, ExtendedRatingsList> extendedRatingsListParser,
			IParser<XElement, T_MDPs> mdpsParser,
			IParser<XElement, T_TOP_MediaDistributionProfilesList> mediaDistributionProfilesListParser,
			IParser<XElement, T_TOP_MediaAssetsList> mediaAssetsListParser)
		{
			_RentalItemsParser = rentalItemsParser ?? throw new ArgumentNullException(nameof(rentalItemsParser));
			_ExtendedRatingsListParser = extendedRatingsListParser ?? throw new ArgumentNullException(nameof(extendedRatingsListParser));
			_MDPsParser = mdpsParser ?? throw new ArgumentNullException(nameof(mdpsParser));
			_MediaDistributionProfilesListParser = mediaDistributionProfilesListParser ?? throw new ArgumentNullException(nameof(mediaDistributionProfilesListParser));
			_MediaAssetsListParser = mediaAssetsListParser ?? throw new ArgumentNullException(nameof(mediaAssetsListParser));
		}
		public G_Movie_DetailLevel2 Parse(XElement parent)
		{
			var movie = default(G_Movie_DetailLevel2); // If parent is not null and has a DetailLevel2 element, return the parsed value, else return null
			// Only elements carrying a DetailLevel2 child are parsed. Any other element, including
			// one marked only DetailLevel1, gives null.
			if (parent != null && parent.Element("DetailLevel2") != null)
			{
				movie = new G_Movie_DetailLevel2();
				// A repeated child name overwrites the earlier value, so the last occurrence in
				// the document wins.
				foreach (var el in parent.Elements())
					switch (el.Name.ToString())
					{
						case "DetailLevel2": movie.DetailLevel2 = el.Value; break;
						case "ExternalID": movie.ExternalId = el.Value; break;
						case "Title": movie.Title = el.Value; break;
						case "SortName": movie.SortName = el.Value; break;
						case "RentalItems": movie.RentalItems = _RentalItemsParser.Parse(el); break;
						// Only the license end date is read at this level; a LicenseBeginDate
						// child falls to the default case. The text must fit in a long before
						// ToDateTimeWithBase1970Jan1st converts it.
						case "LicenseEndDate": movie.LicenseEndDate = long.Parse(el.Value).ToDateTimeWithBase1970Jan1st(); break;
						case "RatingType": movie.RatingType = RatingType.Values.FirstOrDefault(r => r.Name == el.Value); break;
						case "RatingCode": movie.RatingCode = el.Value; break;
						case "HasER": movie.HasEr = Boolean.Parse(el.Value); break;
						case "ExtendedRatingList": movie.ExtendedRatingList = _ExtendedRatingsListParser.Parse(el); break;
						// Both list blocks are passed whole to their sub-parsers, and the results,
						// null included, are stored unchanged.
						case "MediaDistributionProfiles": movie.MediaDistributionProfiles = _MediaDistributionProfilesListParser.Parse(el); break;
						case "MediaAssets": movie.MediaAssets = _MediaAssetsListParser.Parse(el); break;
						case "PreviewURL": movie.PreviewUrl = el.Value; break;
						case "JPEG": movie.Jpeg = el.Value; break;
						case "AssetURL": movie.AssetUrl = el.Value; break;
						case "HDContent": movie.IsHdContent = Boolean.Parse(el.Value); break;
						case "IS3DContent": movie.Is3dContent = Boolean.Parse(el.Value); break;
						case "AvailMDPs": movie.AvailableMdps = _MDPsParser.Parse(el); break;
						case "longDescription": movie.LongDescription = el.Value; break;
						case "LanguageType": movie.LanguageType = el.Value; break;
						case "AudioLanguage": movie.AudioLanguage = el.Value; break;
						case "SubTitleLanguage": movie.SubtitleLanguage = el.Value; break;
						case "GroupTitle": movie.GroupTitle = el.Value; break;
						case "SeriesTitle": movie.SeriesTitle = el.Value; break;
						// Int32.Parse throws on empty or non-numeric text, so an empty
						// SeasonNumber element ends the parse instead of leaving the number unset.
						case "SeasonNumber": movie.SeasonNumber = Int32.Parse(el.Value); break;
						case "EpisodeNumber": movie.EpisodeNumber = Int32.Parse(el.Value); break;
						case "FacebookObjID": movie.FacebookObjId = el.Value; break;
						case "Genre": movie.Genre = el.Value; break;
						case "MovieBG": movie.MovieBackgroundImage = el.Value; break;
						// A quality name with no match in T_VQI.Values gives FirstOrDefault's
						// default instead of throwing.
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
