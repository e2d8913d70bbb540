#pragma warning disable 1591

namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Bridge to OCI enum
    /// </summary>
    public class Fc_ClientType : BaseEnumeration
    {
        /// <summary>
        /// The constructor is protected, so new instances come only from this class or from
        /// subclasses.
        /// </summary>
        protected Fc_ClientType(string name) : base(name) { }

        /// <summary>
        /// Each instance is identified by its name string. The codes are not in numeric order, and
        /// "2" is not defined.
        /// </summary>
        public static readonly Fc_ClientType Web = new Fc_ClientType("1");
        public static readonly Fc_ClientType StbV5V6 = new Fc_ClientType("3");
        public static readonly Fc_ClientType StbV7 = new Fc_ClientType("5");
        public static readonly Fc_ClientType MobileDevice = new Fc_ClientType("4");

        /// <summary>
        /// The list order is Web, StbV5V6, StbV7, MobileDevice, which is not the numeric order of
        /// the codes.
        /// </summary>
        public static IEnumerable<Fc_ClientType> Values { get; } = new[] { Web, StbV5V6, StbV7, MobileDevice };
    }

    /// <summary>
    /// Gender Definition
    /// </summary>
    public sealed class T_Gender : BaseEnumeration
    {
        /// <summary>
        /// The fields are set in the static constructor before _Values is built, so the list never
        /// holds null entries.
        /// </summary>
        public static readonly T_Gender NotDefined;
        public static readonly T_Gender Male;
        public static readonly T_Gender Female;

        private static List<T_Gender> _Values = null;

        static T_Gender()
        {
            // NotDefined has an empty name, so a lookup by empty string matches it.
            NotDefined = new T_Gender("");
            Male = new T_Gender("m");
            Female = new T_Gender("f");

            // This check always passes because the static constructor runs only once while _Values
            // is still null.
            if (_Values is null)
            {
                List<T_Gender> _l = new List<T_Gender>();
                _l.Add(NotDefined);
                _l.Add(Male);
                _l.Add(Female);
                _Values = _l;
            }
        }

        /// <summary>
        /// Each call returns a new array copy, so callers cannot change the internal list, but
        /// every call allocates.
        /// </summary>
        public static IEnumerable<T_Gender> Values { get { return _Values.ToArray(); } }

        /// <summary>
        /// Constructs a T_Gender instance with name.
        /// </summary>
        /// <param name="name"></param>
        private T_Gender(string name) : base(name) { }

    }

    /// <summary>
    /// Bridge to OCI class
    /// </summary>
    public class T_OCI_ContactItem
    {
        /// <summary>
        /// These constants repeat the DataMember names below and must be kept in step with them
        /// when a name changes.
        /// </summary>
        public const string PropertyContactName = "ContactName";
        public const string PropertyContactNickname = "ContactNickname";
        public const string PropertyIsPrimaryContact = "IsPrimaryContact";
        public const string PropertyHomePhoneNumber = "HomePhoneNumber";
        public const string PropertyMobilePhoneNumber = "MobilePhoneNumber";
        public const string PropertyEmailAddress = "EmailAddress";
        public const string PropertyGender = "Gender";
        public const string PropertyBirthDate = "BirthDate";
        public const string PropertyLastname = "Lastname";
        public const string PropertyPostalAddress = "PostalAddress";
        public const string PropertyStreetName = "StreetName";
        public const string PropertyHouseNumber = "HouseNumber";
        public const string PropertyBox = "Box";
        public const string PropertyCity = "City";
        public const string PropertyPostalCode = "PostalCode";


        /// <summary>
        /// Gets or sets the name of the contact.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ContactName")]
        public string ContactName { get; set; }

        /// <summary>
        /// Gets or sets the nickname of the contact.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ContactNickname")]
        public string ContactNickname { get; set; }

        /// <summary>
        /// For internal LA services, this parameter is currently not used so should not be specified by the DAB. Indicates the details of the contact function. Not used.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "IsPrimaryContact")]
        public bool IsPrimaryContact { get; set; }

        /// <summary>
        /// The home phone number of the contact.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "HomePhoneNumber")]
        public string HomePhoneNumber { get; set; }

        /// <summary>
        /// The mobile phone number of the contact.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "MobilePhoneNumber")]
        public string MobilePhoneNumber { get; set; }

        /// <summary>
        /// The email address of the contact.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EmailAddress")]
        public string EmailAddress { get; set; }

        /// <summary>
        /// The gender of the contact (values: m, f).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Gender")]
        public T_Gender Gender { get; set; }

        /// <summary>
        /// The birth date of the contact.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BirthDate")]
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// The last name of the contact.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Lastname")]
        public string Lastname { get; set; }

        /// <summary>
        /// The "post code, city" of the contact.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "PostalAddress")]
        public string PostalAddress { get; set; }

        /// <summary>
        /// The street name of the contact.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "StreetName")]
        public string StreetName { get; set; }

        /// <summary>
        /// The houseNr of the contact.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "HouseNumber")]
        public string HouseNumber { get; set; }

        /// <summary>
        /// The box number of the contact.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Box")]
        public string Box { get; set; }

        /// <summary>
        /// The city of the contact.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "City")]
        public string City { get; set; }

        /// <summary>
        /// The postal code of the contact.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "PostalCode")]
        public string PostalCode { get; set; }
    }

    /// <summary>
    /// This is a list of contacts with an extra Version value. Contact marks the name of each list
    /// item.
    /// </summary>
    public class T_OCI_ContactManagementDoc : List<T_OCI_ContactItem>
    {
        public const string PropertyListItem = "Contact";
        public const string PropertyVersion = "Version";


        /// <summary>
        /// The version of the API.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Version")]
        public string Version { get; set; }
    }

    /// <summary>
    /// A favourite channel list. Both channel fields are held as single delimited strings, not as
    /// collections.
    /// </summary>
    public class T_OCI_FavoriteItem
    {
        public const string PropertyFavoriteId = "FavoriteID";
        public const string PropertyFavoriteName = "FavoriteName";
        public const string PropertyChannelReferenceNumbers = "ChannelRefNumbers";
        public const string PropertyChannelIds = "ChannelIds";


        /// <summary>
        /// Id
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "FavoriteID")]
        public int FavoriteId { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "FavoriteName")]
        public string FavoriteName { get; set; }

        /// <summary>
        /// The list of channel reference numbers of the favorite (e.g. ext_id:a,ext_id:b,ext_id:c).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ChannelRefNumbers")]
        public string ChannelReferenceNumbers { get; set; }

        /// <summary>
        /// A list of the channel id's of the favorite.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ChannelIds")]
        public string ChannelIds { get; set; }
    }

    /// <summary>
    /// FavoriteItem marks the name of each list item.
    /// </summary>
    public class T_OCI_FavoriteList : List<T_OCI_FavoriteItem>
    {
        public const string PropertyListItem = "FavoriteItem";
    }

    public class T_OCI_BodyType
    {
        public const string PropertyUrl = "URL";


        /// <summary>
        /// Gets or sets the url.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "URL")]
        public string Url { get; set; }
    }

    public class T_OCI_HeaderType
    {
        public const string PropertyMessageId = "MessageID";
        public const string PropertyDisplayTime = "DisplayTime";
        public const string PropertyValidityTime = "ValidityTime";
        public const string PropertyTargetUIPage = "TargetUIPage";
        public const string PropertyMaxDelay = "MaxDelay";


        /// <summary>
        /// Gets or sets the ID of the message: In case of a push message or a scheduled message it is an Integer (>=0) to identify the message. In case of a reminder it is the Id of the LA system reminder database.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "MessageID")]
        public int MessageId { get; set; }

        /// <summary>
        /// Gets or sets the message display time. In case of a push message it is the time when the LA systems requests the EMM system to send the message. In case of a reminder it is the scheduled time when the reminder pops up.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "DisplayTime")]
        public DateTime DisplayTime { get; set; }

        /// <summary>
        /// Gets or sets Expiration time. This is for all boxes (online and standby) in case the query stream (EMM) level can be set. Otherwise this is the expiration time for standby boxes (that are unreachable at that moment, typically because booted in standby). For online boxes, the message is either queued or discarded if not in standby, discarded otherwise. If unspecified then the EMM expiration time applies as known by the GP system.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ValidityTime")]
        public DateTime ValidityTime { get; set; }

        /// <summary>
        /// Gets or sets the UI page to which the UI should navigate in order to present it to the user.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "TargetUIPage")]
        public string TargetUIPage { get; set; }

        /// <summary>
        /// Gets or sets the maximum delay.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "MaxDelay")]
        public uint MaxDelay { get; set; }
    }

    /// <summary>
    /// A message is made of a header and a body, and either one may be null.
    /// </summary>
    public class T_OCI_MessageType
    {
        public const string PropertyHeader = "Header";
        public const string PropertyBody = "Body";


        /// <summary>
        /// Gets or sets the header.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Header")]
        public T_OCI_HeaderType Header { get; set; }

        /// <summary>
        /// Gets or sets the body.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Body")]
        public T_OCI_BodyType Body { get; set; }
    }

    /// <summary>
    /// An id of 0 is the int default, so it cannot be told apart from an unset id.
    /// </summary>
    public class T_OCI_SeriesMetadataAndEpisodes
    {
        public const string PropertySeriesReferenceNumber = "SeriesRefNo";
        public const string PropertyTitle = "Title";
        public const string PropertyChannelId = "ChannelId";
        public const string PropertyDeleteWhenSpaceNeeded = "DeleteWhenSpaceNeeded";
        public const string PropertyIsChannelBound = "ChannelBound";
        public const string PropertyEpisodeScope = "EpisodeScope";
        public const string PropertyNumberOfEpisodesToKeep = "NrEpisodesToKeep";
        public const string PropertyId = "id";


        /// <summary>
        /// The reference number of the series.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "SeriesRefNo")]
        public string SeriesReferenceNumber { get; set; }

        /// <summary>
        /// The title of the series.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Title")]
        public string Title { get; set; }

        /// <summary>
        /// The channel id of the series (non-channel specific series have channel 0).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ChannelId")]
        public int ChannelId { get; set; }

        /// <summary>
        /// Set when the recording must be deleted first when disk space is getting low.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "DeleteWhenSpaceNeeded")]
        public bool DeleteWhenSpaceNeeded { get; set; }

        /// <summary>
        /// When set, indicates that this series is tied to a specified channel and can match episodes only on that channel. Otherwise, the series is able to match episodes regardless of the original channel of the episode.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ChannelBound")]
        public bool IsChannelBound { get; set; }

        /// <summary>
        /// The for which episodes the series will create recordings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EpisodeScope")]
        public EpisodeScope EpisodeScope { get; set; }

        /// <summary>
        /// The number of episode to keep.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "NrEpisodesToKeep")]
        public int NumberOfEpisodesToKeep { get; set; }

        /// <summary>
        /// Recording Id.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Represents a NPVR recording and it's give meta information.
    /// </summary>
    public class T_OCI_Recording
    {
        /// <summary>
        /// PropertyChannelId, PropertyDeleteWhenSpaceNeeded and PropertyId match the series
        /// constants but are defined again here.
        /// </summary>
        public const string PropertyProgramReferenceNumber = "ProgRefNo";
        public const string PropertyChannelId = "ChannelId";
        public const string PropertyChannelReferenceNumber = "ChannelRefNo";
        public const string PropertyEnableNPVRTrickPlay = "EnableNPVRTrickPlay";
        public const string PropertyIs3D = "IS3D";
        public const string PropertyStartTime = "StartTime";
        public const string PropertyStartDeltaTime = "StartDeltaTime";
        public const string PropertyStopDeltaTime = "StopDeltaTime";
        public const string PropertyProgramStartTime = "ProgStartTime";
        public const string PropertyDeleteWhenSpaceNeeded = "DeleteWhenSpaceNeeded";
        public const string PropertyDuration = "Duration";
        public const string PropertyRecordingDuration = "RecordingDuration";
        public const string PropertyAssetName = "AssetName";
        public const string PropertyEPGUpdateStatus = "EPGUpdateStatus";
        public const string PropertyStatus = "Status";
        public const string PropertyStatusDetails = "StatusDetails";
        public const string PropertyFailed = "Failed";
        public const string PropertySeriesId = "SeriesId";
        public const string PropertyProgramMetaInfo = "ProgMetainfo";
        public const string PropertyEnableCPVRSkipMode = "EnableCpvrSkipMode";
        public const string PropertyIsHighDefinition = "HighDefinition";
        public const string PropertyExternalId = "ExternalID";
        public const string PropertySecurityCode = "SecurityCode";
        public const string PropertyProtectionSettingList = "ProtectionSettingList";
        public const string PropertyChannelLanguage = "ChannelLanguage";
        public const string PropertyId = "id";


        /// <summary>
        /// EPG program reference number
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ProgRefNo")]
        public string ProgramReferenceNumber { get; set; }

        /// <summary>
        /// EPG channel id
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ChannelId")]
        public int ChannelId { get; set; }

        /// <summary>
        /// EPG channel reference number
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ChannelRefNo")]
        public string ChannelReferenceNumber { get; set; }

        /// <summary>
        /// Indicates whether NPVR trick play is allowed for this recording.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EnableNPVRTrickPlay")]
        public bool EnableNPVRTrickPlay { get; set; }

        /// <summary>
        /// Filter for programs with a transmission broadcast in 3D or not.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "IS3D")]
        public bool? Is3D { get; set; }

        /// <summary>
        /// The recording start time
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "StartTime")]
        public DateTime StartTime { get; set; }

        /// <summary>
        /// The delta time for the start
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "StartDeltaTime")]
        public long StartDeltaTime { get; set; }

        /// <summary>
        /// The delta time for the stop
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "StopDeltaTime")]
        public long StopDeltaTime { get; set; }

        /// <summary>
        /// The recorded program start time
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ProgStartTime")]
        public DateTime ProgramStartTime { get; set; }

        /// <summary>
        /// Indicates whether the system can delete this recording when low on NPVR disk space.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "DeleteWhenSpaceNeeded")]
        public bool DeleteWhenSpaceNeeded { get; set; }

        /// <summary>
        /// The actual recording duration.
        ///            A recording may have a duration that differs from the program duration if changes are made to the 
        ///            program's duration before the start-up procedure has completed retrieving the EPG download (prior to the 
        ///            recording) or if the system retrieves a different metadata before and after the start-up  procedure for 
        ///            the recording (prior to recording).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Duration")]
        public int Duration { get; set; }

        /// <summary>
        /// The program duration.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "RecordingDuration")]
        public int RecordingDuration { get; set; }

        /// <summary>
        /// The asset name of file with the recording.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "AssetName")]
        public string AssetName { get; set; }

        /// <summary>
        /// The EPG update status
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EPGUpdateStatus")]
        public EPGUpdateStatus EPGUpdateStatus { get; set; }

        /// <summary>
        /// The recording status
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Status")]
        public T_RecordingStatus Status { get; set; }

        /// <summary>
        /// Description of the recording status.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "StatusDetails")]
        public string StatusDetails { get; set; }

        /// <summary>
        /// True when failed otherwise false
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Failed")]
        public bool Failed { get; set; }

        /// <summary>
        /// A series ID in case the recording is part of a series
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "SeriesId")]
        public string SeriesId { get; set; }

        /// <summary>
        /// An EPG-derived identifier of the content in the recorded asset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ProgMetainfo")]
        public string ProgramMetaInfo { get; set; }

        /// <summary>
        /// Indicate whether CPVR Skip Mode is allowed for this recording (stop watching).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EnableCpvrSkipMode")]
        public bool EnableCPVRSkipMode { get; set; }

        /// <summary>
        /// Indicate whether this is a high definition (HD) recording or not.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "HighDefinition")]
        public bool IsHighDefinition { get; set; }

        /// <summary>
        /// Not supported.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ExternalID")]
        public string ExternalId { get; set; }

        /// <summary>
        /// Not Supported
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "SecurityCode")]
        [Obsolete("2018/09/29: ")]
        public int SecurityCode { get; set; }

        /// <summary>
        /// Not Supported
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ProtectionSettingList")]
        public T_OCI_ProtectionSettingList ProtectionSettingList { get; set; }

        /// <summary>
        /// The language of the channel.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ChannelLanguage")]
        public string ChannelLanguage { get; set; }

        /// <summary>
        /// Recording Id.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// A recording list tagged with the subscriber ID. SubscriberId uses a lower-case data member
    /// name, unlike the other members.
    /// </summary>
    public class T_OCI_RecordingHistory : List<T_OCI_Recording>
    {
        public const string PropertyListItem = "Recording";
        public const string PropertySubscriberId = "subscriberid";


        /// <summary>
        /// The Id of the subscriber.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "subscriberid")]
        public int SubscriberId { get; set; }
    }

    /// <summary>
    /// Represents a reminder.
    /// </summary>
    public class T_OCI_ReminderItem
    {
        /// <summary>
        /// The data member names vary in case: "Starttime", "ChannelID" and "RealChannelID" must be
        /// used exactly as written.
        /// </summary>
        public const string PropertyReminderId = "ReminderID";
        public const string PropertyReminderType = "ReminderType";
        public const string PropertyChannelId = "ChannelID";
        public const string PropertyProgramReferenceNumber = "ProgRefNo";
        public const string PropertyStartTime = "Starttime";
        public const string PropertyMinutesBeforeStart = "MinsBeforeStart";
        public const string PropertyRealChannelId = "RealChannelID";


        /// <summary>
        /// The Id of the reminder.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ReminderID")]
        public int ReminderId { get; set; }

        /// <summary>
        /// Start the recording of a program or start the recording of the current program.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ReminderType")]
        public string ReminderType { get; set; }

        /// <summary>
        /// The Id of the channel.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ChannelID")]
        public int ChannelId { get; set; }

        /// <summary>
        /// The id of the EPG program.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ProgRefNo")]
        public string ProgramReferenceNumber { get; set; }

        /// <summary>
        /// The start time of the reminder.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Starttime")]
        public DateTime StartTime { get; set; }

        /// <summary>
        /// The minutes before the program start that the reminder is triggered.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "MinsBeforeStart")]
        public double MinutesBeforeStart { get; set; }

        /// <summary>
        /// The Id of the channel.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "RealChannelID")]
        public int RealChannelId { get; set; }
    }

    /// <summary>
    /// ReminderItem marks the name of each list item.
    /// </summary>
    public class T_OCI_ReminderList : List<T_OCI_ReminderItem>
    {
        public const string PropertyListItem = "ReminderItem";
    }

    /// <summary>
    /// RentedItem marks the name of each list item. This class does not use the T_OCI_ prefix that
    /// the other list types use.
    /// </summary>
    public class OCIRentedItems : List<T_OCI_RentedItem>
    {
        public const string PropertyListItem = "RentedItem";
    }
}
