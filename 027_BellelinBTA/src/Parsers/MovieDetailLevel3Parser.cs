/*
 * Builds G_Movie_DetailLevel3 from one movie element, provided it has a DetailLevel3 marker child.
 * As in the other movie parsers, a single pass over direct children routes each child by exact
 * name. A child becomes text, a parsed number or flag, a Values lookup, or input to one of five
 * injected sub-parsers. This level reads license begin and end, bit rate, runtime, protection
 * settings, group categories and ordering. It does not read the media distribution and asset lists
 * that level 2 reads.
 */
using System;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class MovieDetailLevel3Parser : BTAParserBase, IParser<XElement, G_Movie_DetailLevel3>
	{
		private IParser<XElement, RentalItems> _RentalItemsParser;
		private IParser<XElement, ExtendedRatingsList> _ExtendedRatingsListParser;
		private IParser<XElement, T_MDPs> _MDPsParser;
		private IParser<XElement, T_OCI_ProtectionSettingList> _OCIProtectionSettingListParser;
		private IParser<XElement, GroupCategories> _GroupCategoriesParser;
		/// <summary>
		/// A null sub-parser throws ArgumentNullException at construction, before any movie is
		/// parsed.
		/// </summary>
		public MovieDetailLevel3Parser(
			IParser<XElement, RentalItems> rentalItemsParser,
			IParser<XElement, ExtendedRatingsList> extendedRatingsListParser,
			IParser<XElement, T_MDPs> mdpsParser,
			IParser<XElement, T_OCI_ProtectionSettingList> ociProtectionSettingListParser,
			IParser<XElement, GroupCategories> groupCategoriesParser)
		{
			_RentalItemsParser = rentalItemsParser ?? throw new ArgumentNullException(nameof(rentalItemsParser));
			_ExtendedRatingsListParser = extendedRatingsListParser ?? throw new ArgumentNullException(nameof(extendedRatingsListParser));
			_MDPsParser = mdpsParser ?? throw new ArgumentNullException(nameof(mdpsParser));
			_OCIProtectionSettingListParser = ociProtectionSettingListParser ?? throw new ArgumentNullException(nameof(ociProtectionSettingListParser));
			_GroupCategoriesParser = groupCategoriesParser ?? throw new ArgumentNullException(nameof(groupCategoriesParser));
		}
		public G_Movie_DetailLevel3 Parse(XElement parent)
		{
			var movie = default(G_Movie_DetailLevel3); // If parent is not null and has a DetailLevel3 element, return the parsed value, else return null
			// Without a DetailLevel3 child the whole element is skipped and null is returned,
			// whatever other fields it carries.
			if (parent != null && parent.Element("DetailLevel3") != null)
			{
				movie = new G_Movie_DetailLevel3();
				foreach (var el in parent.Elements())
					switch (el.Name.ToString())
					{
						// The marker's text is stored. Its position among the children does not
						// matter, since it was found before the loop.
						case "DetailLevel3": movie.DetailLevel3 = el.Value; break;
						case "ExternalID": movie.ExternalId = el.Value; break;
						case "Title": movie.Title = el.Value; break;
						case "SortName": movie.SortName = el.Value; break;
						case "RentalItems": movie.RentalItems = _RentalItemsParser.Parse(el); break;
						// Both license dates must be integers within long range, and the DateTime
						// conversion is done by ToDateTimeWithBase1970Jan1st.
						case "LicenseBeginDate": movie.LicenseBeginDate = long.Parse(el.Value).ToDateTimeWithBase1970Jan1st(); break;
						case "LicenseEndDate": movie.LicenseEndDate = long.Parse(el.Value).ToDateTimeWithBase1970Jan1st(); break;
						case "RatingType": movie.RatingType = RatingType.Values.FirstOrDefault(r => r.Name == el.Value); break;
						case "RatingCode": movie.RatingCode = el.Value; break;
						case "HasER": movie.HasEr = Boolean.Parse(el.Value); break;
						case "ExtendedRatingList": movie.ExtendedRatingList = _ExtendedRatingsListParser.Parse(el); break;
						case "PreviewURL": movie.PreviewUrl = el.Value; break;
						case "JPEG": movie.Jpeg = el.Value; break;
						case "AssetURL": movie.AssetUrl = el.Value; break;
						// BitRate is a long, so 3000000000 parses. The same text in Runtime or
						// SeasonNumber would overflow Int32 and throw.
						case "BitRate": movie.Bitrate = long.Parse(el.Value); break;
						case "HDContent": movie.IsHdContent = Boolean.Parse(el.Value); break;
						case "IS3DContent": movie.Is3dContent = Boolean.Parse(el.Value); break;
						case "AvailMDPs": movie.AvailableMdps = _MDPsParser.Parse(el); break;
						case "Runtime": movie.RuntimeInMinutes = Int32.Parse(el.Value); break;
						case "ComingSoonFlag": movie.ComingSoonFlag = Boolean.Parse(el.Value); break;
						case "longDescription": movie.LongDescription = el.Value; break;
						case "LanguageType": movie.LanguageType = el.Value; break;
						case "AudioLanguage": movie.AudioLanguage = el.Value; break;
						case "SubTitleLanguage": movie.SubtitleLanguage = el.Value; break;
						// Protection settings and group categories are handed to their sub-parsers
						// as whole elements, and the results are stored as returned.
						case "ProtectionSettingList": movie.ProtectionSettingList = _OCIProtectionSettingListParser.Parse(el); break;
						case "GroupCategories": movie.GroupCategories = _GroupCategoriesParser.Parse(el); break;
						// The name includes a hyphen and must match exactly; its text is parsed as
						// an Int32.
						case "Vhp-ordering": movie.VhpOrdering = Int32.Parse(el.Value); break;
						case "ProgramID": movie.ProgramId = el.Value; break;
						case "GroupTitle": movie.GroupTitle = el.Value; break;
						case "SeriesTitle": movie.SeriesTitle = el.Value; break;
						case "SeasonNumber": movie.SeasonNumber = Int32.Parse(el.Value); break;
						case "EpisodeNumber": movie.EpisodeNumber = Int32.Parse(el.Value); break;
						case "FacebookObjID": movie.FacebookObjId = el.Value; break;
						case "Genre": movie.Genre = el.Value; break;
						case "MovieBG": movie.MovieBackgroundImage = el.Value; break;
						case "Video_Quality": movie.VideoQuality = T_VQI.Values.FirstOrDefault(v => v.Name == el.Value); break;
						// Children not listed, such as ID, MediaAssets or isChargeable, are
						// ignored here.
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
