/*
 * Builds a G_Movie_DetailLevel100 from one XML element in a single pass over its direct children,
 * in document order. Each child is routed by name. Text goes straight into string properties,
 * numbers and flags are parsed, and names are looked up in the static Values lists of the model
 * types. Nested blocks go to one of eight sub-parsers that are supplied through the constructor
 * and shared by every Parse call. Unlike the level 1, 2 and 3 parsers, it needs no marker child,
 * so any non-null element yields a record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	/// <summary>
	/// Turns one movie element into the fullest movie record; each child element is matched by
	/// exact, case-sensitive name.
	/// </summary>
	public class MovieDetailLevel100Parser : BTAParserBase, IParser<XElement, G_Movie_DetailLevel100>
	{
		/// <summary>
		/// These fields are set only in the constructor and read in Parse. Each sub-parser gets
		/// just the child element named in its case, not the whole movie element.
		/// </summary>
		private IParser<XElement, RentalItems> _RentalItemsParser;
		private IParser<XElement, ExtendedRatingsList> _ExtendedRatingsListParser;
		private IParser<XElement, T_MDPs> _MDPsParser;
		private IParser<XElement, T_OCI_ProtectionSettingList> _OCIProtectionSettingListParser;
		private IParser<XElement, GroupCategories> _GroupCategoriesParser;
		private IParser<XElement, VodPackageList> _VodPackageListParser;
		private IParser<XElement, T_TOP_MediaDistributionProfilesList> _MediaDistributionProfilesListParser;
		private IParser<XElement, T_TOP_MediaAssetsList> _MediaAssetsListParser;
		/// <summary>
		/// Each dependency is checked here, so a missing one fails at construction with
		/// ArgumentNullException. It does not wait to surface as a NullReferenceException when a
		/// movie first contains that block.
		/// </summary>
		public MovieDetailLevel100Parser(
			IParser<XElement, RentalItems> rentalItemsParser,
			IParser<XElement, ExtendedRatingsList> extendedRatingsListParser,
			IParser<XElement, T_MDPs> mdpsParser,
			IParser<XElement, T_OCI_ProtectionSettingList> ociProtectionSettingListParser,
			IParser<XElement, GroupCategories> groupCategoriesParser,
			IParser<XElement, VodPackageList> vodPackageListParser,
			IParser<XElement, T_TOP_MediaDistributionProfilesList> mediaDistributionProfilesListParser,
			IParser<XElement, T_TOP_MediaAssetsList> mediaAssetsListParser)
		{
			_RentalItemsParser = rentalItemsParser ?? throw new ArgumentNullException(nameof(rentalItemsParser));
			_ExtendedRatingsListParser = extendedRatingsListParser ?? throw new ArgumentNullException(nameof(extendedRatingsListParser));
			_MDPsParser = mdpsParser ?? throw new ArgumentNullException(nameof(mdpsParser));
			_OCIProtectionSettingListParser = ociProtectionSettingListParser ?? throw new ArgumentNullException(nameof(ociProtectionSettingListParser));
			_GroupCategoriesParser = groupCategoriesParser ?? throw new ArgumentNullException(nameof(groupCategoriesParser));
			_VodPackageListParser = vodPackageListParser ?? throw new ArgumentNullException(nameof(vodPackageListParser));
			_MediaDistributionProfilesListParser = mediaDistributionProfilesListParser ?? throw new ArgumentNullException(nameof(mediaDistributionProfilesListParser));
			_MediaAssetsListParser = mediaAssetsListParser ?? throw new ArgumentNullException(nameof(mediaAssetsListParser));
		}
		public G_Movie_DetailLevel100 Parse(XElement parent)
		{
			var movie = default(G_Movie_DetailLevel100); // If parent is not null, return the parsed value, else return null
			if (parent != null)
			{
				movie = new G_Movie_DetailLevel100();
				// Only direct children are visited. A repeated name overwrites the earlier value,
				// so Title "A" then Title "B" gives "B". Elements in a namespace stringify as
				// "{namespace}Name" and match no case.
				foreach (var el in parent.Elements())
					switch (el.Name.ToString())
					{
						// Value joins the text of the element and all its descendants, so a text
						// field that holds child markup gives the merged inner text.
						case "ExternalID": movie.ExternalId = el.Value; break;
						// The element text is compared with each Name in Subtype.Values. A name
						// with no match gives FirstOrDefault's default rather than an exception.
						case "Subtype": movie.Subtype = Subtype.Values.FirstOrDefault(v => v.Name == el.Value); break;
						// Int32.Parse accepts surrounding whitespace, so " 42 " gives 42. It
						// throws on empty or non-numeric text and on values outside the Int32
						// range. Any throw aborts Parse, and no partial movie is returned.
						case "ID": movie.Id = Int32.Parse(el.Value); break;
						case "Title": movie.Title = el.Value; break;
						case "SortName": movie.SortName = el.Value; break;
						// Only direct Actor children count, so
						// <Actors><Actor>A</Actor><Actor>B</Actor></Actors> gives ["A","B"]. An
						// empty container gives an empty list, while a missing one leaves the
						// property unset.
						case "Actors":
							movie.Actors = new List<string>(
								el.Elements("Actor")
								.Select(e => e.Value)); break;
						case "Directors":
							movie.Directors = new List<string>(
								el.Elements("Director")
								.Select(e => e.Value)); break;
						case "Artists":
							movie.Artists = new List<string>(
								el.Elements("Artist")
								.Select(e => e.Value)); break;
						case "Producers":
							movie.Producers = new List<string>(
								el.Elements("Producer")
								.Select(e => e.Value)); break;
						// The sub-parser receives the RentalItems element itself, and whatever it
						// returns, null included, is stored unchanged.
						case "RentalItems": movie.RentalItems = _RentalItemsParser.Parse(el); break;
						// The text must be an integer within long range. Turning it into a
						// DateTime is left to the ToDateTimeWithBase1970Jan1st extension.
						case "LicenseBeginDate": movie.LicenseBeginDate = long.Parse(el.Value).ToDateTimeWithBase1970Jan1st(); break;
						case "LicenseEndDate": movie.LicenseEndDate = long.Parse(el.Value).ToDateTimeWithBase1970Jan1st(); break;
						case "RatingType": movie.RatingType = RatingType.Values.FirstOrDefault(r => r.Name == el.Value); break;
						case "RatingCode": movie.RatingCode = el.Value; break;
						// Boolean.Parse takes only "true" or "false" in any case, with optional
						// surrounding whitespace. "1", "0" or an empty element throws and ends the
						// parse.
						case "HasER": movie.HasEr = Boolean.Parse(el.Value); break;
						case "ExtendedRatingList": movie.ExtendedRatingList = _ExtendedRatingsListParser.Parse(el); break;
						case "StarRatingCode": movie.StarRatingCode = el.Value; break;
						case "ItemUrl": movie.ItemUrl = el.Value; break;
						case "PreviewURL": movie.PreviewUrl = el.Value; break;
						case "MediaDistributionProfiles": movie.MediaDistributionProfiles = _MediaDistributionProfilesListParser.Parse(el); break;
						case "MediaAssets": movie.MediaAssets = _MediaAssetsListParser.Parse(el); break;
						case "JPEG":
							movie.Jpeg = el.Value; break;
						case "AssetURL": movie.AssetUrl = el.Value; break;
						// BitRate uses long, so 3000000000 parses here, although it would overflow
						// the Int32 fields such as Runtime.
						case "BitRate": movie.Bitrate = long.Parse(el.Value); break;
						case "HDContent": movie.IsHdContent = Boolean.Parse(el.Value); break;
						case "IS3DContent": movie.Is3dContent = Boolean.Parse(el.Value); break;
						case "AvailMDPs": movie.AvailableMdps = _MDPsParser.Parse(el); break;
						case "Runtime": movie.RuntimeInMinutes = Int32.Parse(el.Value); break;
						case "isChargeable": movie.IsChargeable = Boolean.Parse(el.Value); break;
						case "isNewRelease": movie.IsNewRelease = Boolean.Parse(el.Value); break;
						case "isAnimatedProgram": movie.IsAnimatedProgram = Boolean.Parse(el.Value); break;
						case "isBlackandWhite": movie.IsBlackAndWhite = Boolean.Parse(el.Value); break;
						case "isInfomercial": movie.IsInfomercial = Boolean.Parse(el.Value); break;
						case "isLetterBoxVersion": movie.IsLetterBoxVersion = Boolean.Parse(el.Value); break;
						case "isLocked": movie.IsLocked = Boolean.Parse(el.Value); break;
						case "isSeasonalProgram": movie.IsSeasonalProgram = Boolean.Parse(el.Value); break;
						case "isSurroundSound": movie.IsSurroundSound = Boolean.Parse(el.Value); break;
						case "isMusicVideo": movie.IsMusicVideo = Boolean.Parse(el.Value); break;
						case "isExtendable": movie.IsExtendable = Boolean.Parse(el.Value); break;
						case "ComingSoonFlag": movie.ComingSoonFlag = Boolean.Parse(el.Value); break;
						case "shortDescription": movie.ShortDescription = el.Value; break;
						case "longDescription": movie.LongDescription = el.Value; break;
						case "LanguageType": movie.LanguageType = el.Value; break;
						case "AudioLanguage": movie.AudioLanguage = el.Value; break;
						case "SubTitleLanguage": movie.SubtitleLanguage = el.Value; break;
						case "ProtectionSettingList": movie.ProtectionSettingList = _OCIProtectionSettingListParser.Parse(el); break;
						case "ProviderName": movie.ProviderName = el.Value; break;
						case "ProviderLogoName": movie.ProviderLogoName = el.Value; break;
						// GloballyFeatured is read as a number and kept as a position, so a value
						// like "true" throws.
						case "GloballyFeatured": movie.GloballyFeaturedPosition= int.Parse(el.Value); break;
						case "VODPackageList": movie.VodPackageList = _VodPackageListParser.Parse(el); break;
						case "GroupCategories": movie.GroupCategories = _GroupCategoriesParser.Parse(el); break;
						case "Vhp-ordering": movie.VhpOrdering = Int32.Parse(el.Value); break;
						case "SignalInfoPage": movie.SignalInfoPage = Boolean.Parse(el.Value); break;
						case "InfoPage": movie.InfoPage = InfoPage.Values.FirstOrDefault(v => v.Name == el.Value); break;
						case "BoxOfficeGross": movie.BoxOfficeGross = long.Parse(el.Value); break;
						case "ReleaseYear": movie.ReleaseYear = Int32.Parse(el.Value); break;
						case "HomeReleaseDate": movie.HomeReleaseDate = long.Parse(el.Value).ToDateTimeWithBase1970Jan1st(); break;
						case "HomeReleaseEndDate": movie.HomeReleaseEndDate = long.Parse(el.Value).ToDateTimeWithBase1970Jan1st(); break;
						case "ProgramID": movie.ProgramId = el.Value; break;
						case "GroupID": movie.GroupId = el.Value; break;
						case "GroupTitle": movie.GroupTitle = el.Value; break;
						case "SeriesID": movie.SeriesId = el.Value; break;
						case "SeriesTitle": movie.SeriesTitle = el.Value; break;
						case "SeasonNumber": movie.SeasonNumber = Int32.Parse(el.Value); break;
						case "EpisodeNumber": movie.EpisodeNumber = Int32.Parse(el.Value); break;
						case "FacebookObjID": movie.FacebookObjId = el.Value; break;
						case "NumberOfRentals": movie.NumberOfRentals = Int32.Parse(el.Value); break;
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
			// Properties with no matching child keep the value a new G_Movie_DetailLevel100 starts
			// with. An absent element therefore cannot be told apart from one holding that value.
			return movie;
		}
	}
}
