/*
 * Describes the fullest movie record as a plain data holder with no behaviour of its own. Each
 * property carries a DataMember attribute whose Name is one of the string constants declared at
 * the top, so the serializer reads and writes that property under the constant's key rather than
 * under its C# name. Values are filled by whatever deserializes the payload, and callers read them
 * afterwards. The constants are public, so other code can use a key with exactly the spelling the
 * attributes use. Non-nullable value-type members cannot tell an absent key from false, zero or
 * DateTime.MinValue, while the int? and bool? members can.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Apart from the DetailLevel2 and DetailLevel3 strings, every key used by the two smaller
    /// movie classes also appears here. Several keys map to the same C# types in all three classes,
    /// so a change to one class's key or type usually needs the same change in the others.
    /// </summary>
    public class G_Movie_DetailLevel100
    {
        /// <summary>
        /// The DataMember attributes below take their names from these constants. Editing a
        /// constant's value changes the key its property is read from and written to, while
        /// renaming the constant leaves the key as it is.
        /// </summary>
        public const string PropertySubtype = "Subtype";
        public const string PropertyId = "ID";
        public const string PropertyTitle = "Title";
        public const string PropertySortName = "SortName";
        public const string PropertyActors = "Actors";
        public const string PropertyActorListItem = "Actor";
        public const string PropertyDirectors = "Directors";
        public const string PropertyDirectorListItem = "Director";
        public const string PropertyArtists = "Artists";
        public const string PropertyArtistListItem = "Artist";
        public const string PropertyProducers = "Producers";
        public const string PropertyProducerListItem = "Producer";
        public const string PropertyRentalItems = "RentalItems";
        public const string PropertyLicenseBeginDate = "LicenseBeginDate";
        public const string PropertyLicenseEndDate = "LicenseEndDate";
        public const string PropertyRatingType = "RatingType";
        public const string PropertyRatingCode = "RatingCode";
        public const string PropertyHasEr = "HasER";
        public const string PropertyExtendedRatingList = "ExtendedRatingList";
        public const string PropertyStarRatingCode = "StarRatingCode";
        public const string PropertyItemUrl = "ItemUrl";
        public const string PropertyExternalId = "ExternalID";
        public const string PropertyPreviewUrl = "PreviewURL";
        public const string PropertyMediaDistributionProfiles = "MediaDistributionProfiles";
        public const string PropertyMediaAssets = "MediaAssets";
        public const string PropertyJpeg = "JPEG";
        public const string PropertyAssetUrl = "AssetURL";
        public const string PropertyBitrate = "BitRate";
        public const string PropertyIsHdContent = "HDContent";
        public const string PropertyResolution = "Resolution";
        public const string PropertyIs3dContent = "IS3DContent";
        public const string PropertyAvailableMdps = "AvailMDPs";
        public const string PropertyRuntime = "Runtime";

        /// <summary>
        /// Unlike most keys above, these begin with a lower-case "is". The attribute passes the
        /// string unchanged as the member name, so the casing here is the casing on the wire.
        /// </summary>
        public const string PropertyIsChargeable = "isChargeable";
        public const string PropertyIsNewRelease = "isNewRelease";
        public const string PropertyIsAnimatedProgram = "isAnimatedProgram";
        public const string PropertyIsBlackAndWhite = "isBlackandWhite";
        public const string PropertyIsInfomercial = "isInfomercial";
        public const string PropertyIsLetterBoxVersion = "isLetterBoxVersion";
        public const string PropertyIsLocked = "isLocked";
        public const string PropertyIsSeasonalProgram = "isSeasonalProgram";
        public const string PropertyIsSurroundSound = "isSurroundSound";
        public const string PropertyIsMusicVideo = "isMusicVideo";
        public const string PropertyIsExtendable = "isExtendable";


        public const string PropertyComingSoonFlag = "ComingSoonFlag";
        /// <summary>
        /// These description keys are lower camel case, whereas the neighbouring keys start with a
        /// capital, so they cannot be derived from the property names.
        /// </summary>
        public const string PropertyShortDescription = "shortDescription";
        public const string PropertyLongDescription = "longDescription";
        public const string PropertyLanguageType = "LanguageType";
        public const string PropertyAudioLanguage = "AudioLanguage";
        public const string PropertySubtitleLanguage = "SubTitleLanguage";
        public const string PropertySecurityCode = "SecurityCode";
        public const string PropertySecurityDescription = "SecurityDescription";
        public const string PropertySecurityOption = "SecurityOption";
        public const string PropertySecurityOptionDescription = "SecurityOptionDescription";
        public const string PropertyProtectionSettingList = "ProtectionSettingList";
        public const string PropertyProviderName = "ProviderName";
        public const string PropertyProviderLogoName = "ProviderLogoName";
        public const string PropertyGloballyFeaturedPosition = "GloballyFeatured";
        public const string PropertyVodPackageList = "VODPackageList";
        public const string PropertyGroupCategories = "GroupCategories";

        /// <summary>
        /// "Vhp-ordering" contains a hyphen and is not a valid C# identifier. That is why the key
        /// lives in a constant and the property has its own name.
        /// </summary>
        public const string PropertyVhpOrdering = "Vhp-ordering";
        public const string PropertySignalInfoPage = "SignalInfoPage";
        public const string PropertyInfoPage = "InfoPage";

        public const string PropertyBoxOfficeGross = "BoxOfficeGross";
        public const string PropertyReleaseYear = "ReleaseYear";
        public const string PropertyHomeReleaseDate = "HomeReleaseDate";
        public const string PropertyHomeReleaseEndDate = "HomeReleaseEndDate";
        public const string PropertyProgramId = "ProgramID";
        public const string PropertyGroupId = "GroupID";
        public const string PropertyGroupTitle = "GroupTitle";
        public const string PropertySeriesId = "SeriesID";
        public const string PropertySeriesTitle = "SeriesTitle";
        public const string PropertySeasonNumber = "SeasonNumber";
        public const string PropertyEpisodeNumber = "EpisodeNumber";
        public const string PropertyFacebookObjId = "FacebookObjID";
        public const string PropertyNumberOfRentals = "NumberOfRentals";
        public const string PropertyGenre = "Genre";
        public const string PropertyMovieBackgroundImage = "MovieBG";
        public const string PropertyVideoQuality = "Video_Quality";
        public const string PropertySuperGenre = "Supergenre";

        /// <summary>
        /// The type of this member is defined in another model file, and its key is "Subtype".
        /// </summary>
        [DataMember(Name = PropertySubtype)]
        public Subtype Subtype { get; set; }
        /// <summary>
        /// The key is "ID" while the property is Id, which shows that the attribute's Name, not the
        /// property name, decides the key. Because this is a plain int, an unset value reads as 0.
        /// </summary>
        [DataMember(Name = PropertyId)]
        public int Id { get; set; }
        [DataMember(Name = PropertyTitle)]
        public string Title { get; set; }
        [DataMember(Name = PropertySortName)]
        public string SortName { get; set; }
        /// <summary>
        /// These list properties are reference types and remain null unless they are set, so a
        /// reader should check for null rather than assume an empty list.
        /// </summary>
        [DataMember(Name = PropertyActors)]
        public List<string> Actors { get; set; }
        [DataMember(Name = PropertyDirectors)]
        public List<string> Directors { get; set; }
        [DataMember(Name = PropertyArtists)]
        public List<string> Artists { get; set; }
        [DataMember(Name = PropertyProducers)]
        public List<string> Producers { get; set; }
        
        /// <summary>
        /// Type contains rental details for item
        /// </summary>
        [DataMember(Name = PropertyRentalItems)]
        public RentalItems RentalItems { get; set; }

        /// <summary>
        /// The license dates are non-nullable DateTime, so a record with no date set reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        [DataMember(Name = PropertyLicenseBeginDate)]
        public DateTime LicenseBeginDate { get; set; }
        
        [DataMember(Name = PropertyLicenseEndDate)]
        public DateTime LicenseEndDate { get; set; }
        
        [DataMember(Name = PropertyRatingType)]
        public T_RatingType RatingType { get; set; }
        
        [DataMember(Name = PropertyRatingCode)]
        public string RatingCode { get; set; }
       
        /// <summary>
        /// A nullable bool lets a missing "HasER" key stay null instead of collapsing to false. The
        /// two smaller movie classes map the same key to a plain bool.
        /// </summary>
        [DataMember(Name = PropertyHasEr)]
        public bool? HasEr { get; set; }
        
        [DataMember(Name = PropertyExtendedRatingList)]
        public ExtendedRatingsList ExtendedRatingList { get; set; }
        
        [DataMember(Name = PropertyStarRatingCode)]
        public string StarRatingCode { get; set; }
        
        [DataMember(Name = PropertyItemUrl)]
        public string ItemUrl { get; set; }

        [DataMember(Name = PropertyExternalId)]
        public string ExternalId { get; set; }
        
        /// <summary>
        /// The key is the upper-case "JPEG". The property holds a string, not image bytes.
        /// </summary>
        [DataMember(Name = PropertyJpeg)]
        public string Jpeg { get; set; }
        
        [DataMember(Name = PropertyPreviewUrl)]
        public string PreviewUrl { get; set; }
        
        /// <summary>
        /// Describes MediaDistributionProfile for the content
        /// </summary>
        [DataMember(Name = PropertyMediaDistributionProfiles)]
        public T_TOP_MediaDistributionProfilesList MediaDistributionProfiles { get; set; }
        
        /// <summary>
        /// Simple response for Media Assets.
        /// </summary>
        [DataMember(Name = PropertyMediaAssets)]
        public T_TOP_MediaAssetsList MediaAssets { get; set; }
        
        [DataMember(Name = PropertyAssetUrl)]
        public string AssetUrl { get; set; }
        
        /// <summary>
        /// The key is spelled "BitRate", and the value is a long, so it is not limited to the int
        /// range.
        /// </summary>
        [DataMember(Name = PropertyBitrate)]
        public long Bitrate { get; set; }
        
        /// <summary>
        /// The key is "HDContent", with no "Is" prefix, while the 3D flag below uses "IS3DContent"
        /// in capitals. Each key must be kept exactly as written.
        /// </summary>
        [DataMember(Name = PropertyIsHdContent)]
        public bool IsHdContent { get; set; }
       
        [DataMember(Name = PropertyIs3dContent)]
        public bool Is3dContent { get; set; }
       
        [DataMember(Name = PropertyAvailableMdps)]
        public T_MDPs AvailableMdps { get; set; }
        
        /// <summary>
        /// The key is just "Runtime", and only the property name carries the unit. A plain int
        /// reads as 0 when unset.
        /// </summary>
        [DataMember(Name = PropertyRuntime)]
        public int RuntimeInMinutes { get; set; }

        /// <summary>
        /// Every flag in this run is a non-nullable bool, so an unset flag reads as false,
        /// indistinguishable from an explicit false.
        /// </summary>
        [DataMember(Name = PropertyIsChargeable)]
        public bool IsChargeable { get; set; }

        [DataMember(Name = PropertyIsNewRelease)]
        public bool IsNewRelease { get; set; }
        
        [DataMember(Name = PropertyIsAnimatedProgram)]
        public bool IsAnimatedProgram { get; set; }
        
        [DataMember(Name = PropertyIsBlackAndWhite)]
        public bool IsBlackAndWhite { get; set; }

        [DataMember(Name = PropertyIsInfomercial)]
        public bool IsInfomercial { get; set; }

        [DataMember(Name = PropertyIsLetterBoxVersion)]
        public bool IsLetterBoxVersion { get; set; }
        
        [DataMember(Name = PropertyIsLocked)]
        public bool IsLocked { get; set; }
       
        [DataMember(Name = PropertyIsSeasonalProgram)]
        public bool IsSeasonalProgram { get; set; }
       
        [DataMember(Name = PropertyIsSurroundSound)]
        public bool IsSurroundSound { get; set; }
        
        [DataMember(Name = PropertyIsMusicVideo)]
        public bool IsMusicVideo { get; set; }
        
        [DataMember(Name = PropertyIsExtendable)]
        public bool IsExtendable { get; set; }

        [DataMember(Name = PropertyComingSoonFlag)]
        public bool ComingSoonFlag { get; set; }

        [DataMember(Name = PropertyShortDescription)]
        public string ShortDescription { get; set; }
        
        [DataMember(Name = PropertyLongDescription)]
        public string LongDescription { get; set; }
        
        [DataMember(Name = PropertyLanguageType)]
        public string LanguageType { get; set; }
        
        [DataMember(Name = PropertyAudioLanguage)]
        public string AudioLanguage { get; set; }

        [DataMember(Name = PropertySubtitleLanguage)]
        public string SubtitleLanguage { get; set; }
        
        [DataMember(Name = PropertyProtectionSettingList)]
        public T_OCI_ProtectionSettingList ProtectionSettingList { get; set; }

        [DataMember(Name = PropertyProviderName)]
        public string ProviderName { get; set; }

        [DataMember(Name = PropertyProviderLogoName)]
        public string ProviderLogoName { get; set; }
       
        /// <summary>
        /// The key is "GloballyFeatured", without "Position". Because it is an int?, a missing
        /// value is null rather than 0, so 0 remains usable as a real position.
        /// </summary>
        [DataMember(Name = PropertyGloballyFeaturedPosition)]
        public int? GloballyFeaturedPosition { get; set; }
        
        [DataMember(Name = PropertyVodPackageList)]
        public VodPackageList VodPackageList { get; set; }
        
        [DataMember(Name = PropertyGroupCategories)]
        public GroupCategories GroupCategories { get; set; }

        /// <summary>
        /// Like GloballyFeaturedPosition, this is nullable, so an absent "Vhp-ordering" value is
        /// null rather than 0.
        /// </summary>
        [DataMember(Name = PropertyVhpOrdering)]
        public int? VhpOrdering { get; set; }
        
        [DataMember(Name = PropertySignalInfoPage)]
        public bool SignalInfoPage { get; set; }

        [DataMember(Name = PropertyInfoPage)]
        public InfoPage InfoPage { get; set; }

        /// <summary>
        /// Stored as a long under "BoxOfficeGross". An unset value reads as 0.
        /// </summary>
        [DataMember(Name = PropertyBoxOfficeGross)]
        public long BoxOfficeGross { get; set; }

        /// <summary>
        /// Year in which content was released.
        /// </summary>
        [DataMember(Name = PropertyReleaseYear)]
        public int ReleaseYear { get; set; }
        
        /// <summary>
        /// Like the license dates, both home-release dates are non-nullable DateTime and read as
        /// DateTime.MinValue when unset.
        /// </summary>
        [DataMember(Name = PropertyHomeReleaseDate)]
        public DateTime HomeReleaseDate { get; set; }

        [DataMember(Name = PropertyHomeReleaseEndDate)]
        public DateTime HomeReleaseEndDate { get; set; }

        /// <summary>
        /// ProgramID, GroupID and SeriesID are held as strings, unlike the int Id above, so no
        /// numeric parsing happens for them.
        /// </summary>
        [DataMember(Name = PropertyProgramId)]
        public string ProgramId { get; set; }

        [DataMember(Name = PropertyGroupId)]
        public string GroupId { get; set; }
        
        [DataMember(Name = PropertyGroupTitle)]
        public string GroupTitle { get; set; }

        [DataMember(Name = PropertySeriesId)]
        public string SeriesId { get; set; }

        [DataMember(Name = PropertySeriesTitle)]
        public string SeriesTitle { get; set; }

        /// <summary>
        /// Season and episode numbers are int?, so a record without them has null here rather than
        /// 0.
        /// </summary>
        [DataMember(Name = PropertySeasonNumber)]
        public int? SeasonNumber { get; set; }

        [DataMember(Name = PropertyEpisodeNumber)]
        public int? EpisodeNumber { get; set; }
        
        [DataMember(Name = PropertyFacebookObjId)]
        public string FacebookObjId { get; set; }

        [DataMember(Name = PropertyNumberOfRentals)]
        public int NumberOfRentals { get; set; }
        
        [DataMember(Name = PropertyGenre)]
        public string Genre { get; set; }
        
        /// <summary>
        /// The key is the short form "MovieBG".
        /// </summary>
        [DataMember(Name = PropertyMovieBackgroundImage)]
        public string MovieBackgroundImage { get; set; }
        
        /// <summary>
        /// The key "Video_Quality" contains an underscore, and its value is held as the T_VQI model
        /// type.
        /// </summary>
        [DataMember(Name = PropertyVideoQuality)]
        public T_VQI VideoQuality { get; set; }

        /// <summary>
        /// The key is "Supergenre" with a lower-case g, while the property is SuperGenre. Matching
        /// the property name's casing would change the key.
        /// </summary>
        [DataMember(Name = PropertySuperGenre)]
        public string SuperGenre { get; set; }
    }
}
