/*
 * Maps a movie element that carries a DetailLevel4 child into a G_Movie_DetailLevel4, copying each
 * recognised child element onto a property. Plain text fields are copied as they are, numbers,
 * flags and dates are parsed from the text, enumerated values are looked up by name, and nested
 * lists go to the six parsers injected through the constructor. Returning null when the
 * DetailLevel4 marker is absent lets a caller try the other detail levels in turn.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class MovieDetailLevel4Parser : BTAParserBase, IParser<XElement, G_Movie_DetailLevel4>
	{
		readonly IParser<XElement, RentalItems> _RentalItemsParser;
		readonly IParser<XElement, ExtendedRatingsList> _ExtendedRatingsListParser;
		readonly IParser<XElement, T_MDPs> _MDPsParser;
		readonly IParser<XElement, T_OCI_ProtectionSettingList> _OCIProtectionSettingListParser;
		readonly IParser<XElement, GroupCategories> _GroupCategoriesParser;
		readonly IParser<XElement, VodPackageList> _VodPackageListParser;

		/// <summary>
		/// All six nested parsers are required; a null one throws ArgumentNullException at
		/// construction, so Parse never has to check them.
		/// </summary>
		public MovieDetailLevel4Parser(IParser<XElement, RentalItems> rentalItemsParser, IParser<XElement, ExtendedRatingsList> extendedRatingsListParser, IParser<XElement, T_MDPs> mdpsParser, IParser<XElement, T_OCI_ProtectionSettingList> ociProtectionSettingListParser, IParser<XElement, GroupCategories> groupCategoriesParser, IParser<XElement, VodPackageList> vodPackageListParser)
		{
			_RentalItemsParser = rentalItemsParser ?? throw new ArgumentNullException(nameof(rentalItemsParser));
			_ExtendedRatingsListParser = extendedRatingsListParser ?? throw new ArgumentNullException(nameof(extendedRatingsListParser));
			_MDPsParser = mdpsParser ?? throw new ArgumentNullException(nameof(mdpsParser));
			_OCIProtectionSettingListParser = ociProtectionSettingListParser ?? throw new ArgumentNullException(nameof(ociProtectionSettingListParser));
			_GroupCategoriesParser = groupCategoriesParser ?? throw new ArgumentNullException(nameof(groupCategoriesParser));
			_VodPackageListParser = vodPackageListParser ?? throw new ArgumentNullException(nameof(vodPackageListParser));
		}

		/// <summary>
		/// Returns null for a null element or one without a direct DetailLevel4 child. Otherwise
		/// every direct child is visited in document order, so a repeated child name overwrites the
		/// earlier value.
		/// </summary>
		public G_Movie_DetailLevel4 Parse(XElement parent)
		{
			G_Movie_DetailLevel4 retObj = null;
			if (parent != null && parent.Element("DetailLevel4") != null)
			{
				retObj = new G_Movie_DetailLevel4();
				foreach (var el in parent.Elements())
				{
					// XName.ToString puts a namespace in braces before the local name, so only
					// un-namespaced children match. Matching is case-sensitive, and unknown names
					// are skipped.
					switch (el.Name.ToString())
					{
						case "DetailLevel4":
							retObj.DetailLevel4 = (string)el.Value;
							break;
						case "ExternalID":
							retObj.ExternalId = (string)el.Value;
							break;
						case "Title":
							retObj.Title = (string)el.Value;
							break;
						case "SortName":
							retObj.SortName = (string)el.Value;
							break;
						case "RentalItems":
							retObj.RentalItems = this._RentalItemsParser.Parse(el);
							break;
						case "LicenseBeginDate":
							// The text is read as a long before conversion; non-numeric or empty
							// text makes long.Parse throw, which aborts the whole movie rather
							// than skipping this field.
							retObj.LicenseBeginDate = (DateTime?)long.Parse(el.Value).ToDateTimeWithBase1970Jan1st();
							break;
						case "LicenseEndDate":
							retObj.LicenseEndDate = (DateTime?)long.Parse(el.Value).ToDateTimeWithBase1970Jan1st();
							break;
						case "RatingType":
							// Exact, case-sensitive match on Name; text that matches no entry
							// leaves the default that FirstOrDefault returns instead of throwing.
							retObj.RatingType = RatingType.Values.FirstOrDefault(r => r.Name == el.Value);
							break;
						case "RatingCode":
							retObj.RatingCode = (string)el.Value;
							break;
						case "ExtendedRatingList":
							// The nested element is handed whole to the injected parser, so its
							// inner layout is that parser's concern.
							retObj.ExtendedRatingList = _ExtendedRatingsListParser.Parse(el);
							break;
						case "ItemUrl":
							retObj.ItemUrl = (string)el.Value;
							break;
						case "PreviewURL":
							retObj.PreviewUrl = (string)el.Value;
							break;
						case "JPEG":
							retObj.Jpeg = (string)el.Value;
							break;
						case "AssetURL":
							retObj.AssetUrl = (string)el.Value;
							break;
						case "BitRate":
							retObj.Bitrate = (Int64?)long.Parse(el.Value);
							break;
						case "HDContent":
							// bool.Parse accepts only true or false, in any letter case and with
							// surrounding whitespace; text such as 1 or yes throws.
							retObj.IsHdContent = (bool?)bool.Parse(el.Value);
							break;
						case "IS3DContent":
							retObj.Is3dContent = (bool?)bool.Parse(el.Value);
							break;
						case "AvailMDPs":
							retObj.AvailableMdps = this._MDPsParser.Parse(el);
							break;
						case "Runtime":
							// int.Parse throws on non-numeric text and on values outside the Int32
							// range, for example 3000000000.
							retObj.RuntimeInMinutes = (Int32?)int.Parse(el.Value);
							break;
						case "ComingSoonFlag":
							retObj.ComingSoonFlag = (bool?)bool.Parse(el.Value);
							break;
						case "longDescription":
							retObj.LongDescription = (string)el.Value;
							break;
						case "LanguageType":
							retObj.LanguageType = (string)el.Value;
							break;
						case "AudioLanguage":
							retObj.AudioLanguage = (string)el.Value;
							break;
						case "SubTitleLanguage":
							retObj.SubtitleLanguage = (string)el.Value;
							break;
						case "ProtectionSettingList":
							retObj.ProtectionSettingList = _OCIProtectionSettingListParser.Parse(el);
							break;
						case "ProviderName":
							retObj.ProviderName = (string)el.Value;
							break;
						case "ProviderLogoName":
							retObj.ProviderLogoName = (string)el.Value;
							break;
						case "GloballyFeatured":
							retObj.GloballyFeaturedPosition = (Int32?)int.Parse(el.Value);
							break;
						case "VODPackageList":
							retObj.VodPackageList = _VodPackageListParser.Parse(el);
							break;
						case "GroupCategories":
							retObj.GroupCategories = _GroupCategoriesParser.Parse(el);
							break;
						// The element name has a hyphen and lower-case letters and must appear
						// exactly so.
						case "Vhp-ordering":
							retObj.VhpOrdering = (Int32?)int.Parse(el.Value);
							break;
						case "SignalInfoPage":
							retObj.SignalInfoPage = (Boolean)bool.Parse(el.Value);
							break;
						case "InfoPage":
							retObj.InfoPage = InfoPage.Values.FirstOrDefault(v => v.Name == el.Value);
							break;
						case "ReleaseYear":
							retObj.ReleaseYear = (Int32?)int.Parse(el.Value);
							break;
						case "HomeReleaseDate":
							// The home release dates use the same long-to-date conversion as the
							// license dates.
							retObj.HomeReleaseDate = (DateTime?)long.Parse(el.Value).ToDateTimeWithBase1970Jan1st();
							break;
						case "HomeReleaseEndDate":
							retObj.HomeReleaseEndDate = (DateTime?)long.Parse(el.Value).ToDateTimeWithBase1970Jan1st();
							break;
						case "ProgramID":
							retObj.ProgramId = (string)el.Value;
							break;
						case "GroupID":
							retObj.GroupId = (string)el.Value;
							break;
						case "GroupTitle":
							retObj.GroupTitle = (string)el.Value;
							break;
						case "SeriesID":
							retObj.SeriesId = (string)el.Value;
							break;
						case "SeriesTitle":
							retObj.SeriesTitle = (string)el.Value;
							break;
						case "SeasonNumber":
							retObj.SeasonNumber = (Int32?)int.Parse(el.Value);
							break;
						case "EpisodeNumber":
							retObj.EpisodeNumber = (Int32?)int.Parse(el.Value);
							break;
						case "FacebookObjID":
							retObj.FacebookObjId = (string)el.Value;
							break;
						case "Genre":
							retObj.Genre = (string)el.Value;
							break;
						case "MovieBG":
							retObj.MovieBackgroundImage = (string)el.Value;
							break;
						case "Video_Quality":
							// Resolved by the same exact-name lookup as RatingType.
							retObj.VideoQuality = (T_VQI)T_VQI.Values.FirstOrDefault(v => v.Name == el.Value);
							break;
					}
				}
				foreach (var attr in parent.Attributes())
				{
					switch (attr.Name.ToString())
					{
					}
				}
			}
			return retObj;
		}
	}
}
