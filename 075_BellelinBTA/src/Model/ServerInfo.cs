/*
 * Models one server entry. Server carries a name, address, type string and location id, plus an
 * attribute list, a group list, allowed image sizes and broker and hardware lists. Each Group
 * pairs a T_ID with an AVRPolicy. The nested ServerTypeEnum is a closed set of server kinds that
 * converts to and from its short BtaValue code and compares directly with strings. PosterType is a
 * closed set of poster kinds keyed by a substring value, and PosterServerIdentifier combines a
 * poster type, an application area and a quality into one immutable value.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    public class Group
    {
        public T_ID Id { get; set; }
        public AVRPolicy AVRPolicy { get; set; }

        internal const string PropertyId = "Id";
        internal const string PropertyAVRPolicy = "AVRPolicy";
    }

    public class GroupList : List<Group>
    {
        internal const string PropertyListItem = "Group";

        public GroupList()
        { }

        public GroupList(IEnumerable<Group> collection) : base(collection)
        { }
    }

    public class Server
    {
        /// <summary>
        /// The constructor is private, so the six static instances are the only ones, and each has
        /// a distinct BtaValue. Reference equality between instances therefore agrees with
        /// comparing their codes.
        /// </summary>
        [DebuggerDisplay("{Name}")]
        public sealed class ServerTypeEnum
        {
            public static readonly ServerTypeEnum BannerAdServer              = new ServerTypeEnum("BannerAdServer",              "BNRAD");
            public static readonly ServerTypeEnum PosterServer                = new ServerTypeEnum("PosterServer",                "PS");
            public static readonly ServerTypeEnum ConcurrentStreamCheckServer = new ServerTypeEnum("ConcurrentStreamCheckServer", "CSC");
            public static readonly ServerTypeEnum MicroServiceServer          = new ServerTypeEnum("MicroServiceServer",          "MS");
            public static readonly ServerTypeEnum UnicastBrokerDownload       = new ServerTypeEnum("UnicastBrokerDownload",       "UBCN");
            public static readonly ServerTypeEnum TvInteractivityRest         = new ServerTypeEnum("TvInteractivityRest",         "TVIR");

            public static readonly System.Collections.Generic.IEnumerable<ServerTypeEnum> Values =
                new System.Collections.ObjectModel.ReadOnlyCollection<ServerTypeEnum>(new[]
                {
                    BannerAdServer,
                    PosterServer,
                    ConcurrentStreamCheckServer,
                    MicroServiceServer,
                    UnicastBrokerDownload,
                    TvInteractivityRest
                });

            private ServerTypeEnum(string name, string btaValue)
            {
                Name     = name     ?? throw new ArgumentNullException(nameof(name));
                BtaValue = btaValue ?? throw new ArgumentNullException(nameof(btaValue));
            }

            public string Name { get; }
            public string BtaValue { get; }

            /// <summary>
            /// Compares by BtaValue and handles null: two nulls are equal, and one null is not.
            /// Casting to object makes the null test a reference check instead of calling the
            /// string operators below. For example, AreEqual(PosterServer, null) reaches the last
            /// line, compares PS with null and returns false.
            /// </summary>
            public static bool AreEqual(ServerTypeEnum one, ServerTypeEnum other)
            {
                if((object)one == null)
                {
                    return (object)other == null;
                }

                return one.BtaValue == other?.BtaValue;
            }

            /// <summary>
            /// Converts to the BtaValue code, so assigning PosterServer to a string yields PS, and
            /// null converts to null.
            /// </summary>
            public static implicit operator string(ServerTypeEnum item)
            {
                return item?.BtaValue;
            }

            /// <summary>
            /// Looks the code up in Values; for example, PS becomes PosterServer. Null gives null,
            /// and a string that matches no BtaValue makes First throw InvalidOperationException.
            /// </summary>
            public static implicit operator ServerTypeEnum(string item)
            {
                return item == null ? null : Values.First(e => e.BtaValue == item);
            }

            /// <summary>
            /// Compares the code with a string, so PosterServer == "PS" is true. A null enum equals
            /// only a null string, because ?. turns it into null before the comparison.
            /// </summary>
            public static bool operator ==(ServerTypeEnum enumValue, string stringValue)
            {
                return enumValue?.BtaValue == stringValue;
            }

            /// <summary>
            /// The inequality operators and the string-first overloads all delegate to this
            /// enum-first equality, so the comparison rule lives in one place.
            /// </summary>
            public static bool operator !=(ServerTypeEnum enumValue, string stringValue)
            {
                return !(enumValue == stringValue);
            }

            public static bool operator ==(string stringValue, ServerTypeEnum enumValue)
            {
                return enumValue == stringValue;
            }

            public static bool operator !=(string stringValue, ServerTypeEnum enumValue)
            {
                return enumValue != stringValue;
            }

            /// <summary>
            /// Falls back to reference equality, which matches comparing codes because of the
            /// private constructor. GetHashCode hashes BtaValue, so equal instances also hash
            /// alike.
            /// </summary>
            public override bool Equals(object obj)
            {
                return base.Equals(obj);
            }

            public override int GetHashCode()
            {
                return BtaValue.GetHashCode();
            }

            /// <summary>
            /// Returns the readable Name, not the BtaValue code; the string conversion gives the
            /// code.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// PropertyAttributeListItem names each Attribute entry. The public constants after it are
        /// attribute names for poster servers and for broker servers, as their comments group them.
        /// </summary>
        internal const string PropertyAttributeListItem = "Attribute";

        // Poster attributes
        public const string PropertyAttributePosterPort = "posterPort";
        public const string PropertyAttributePosterPath = "posterPath";
        public const string PropertyAttributeImageSizing = "imageSizing";

        // Broker attributes
        public const string PropertyAttributeBrokerPort = "BrokerCDNPort";
        public const string PropertyAttributeBrokerPath = "BrokerPublishingPath";
        public const string PropertyAttributeBrokerProtocol = "BrokerDownloadProtocol";

        internal const string PropertyGroupList      = "GroupList";
        internal const string PropertyName           = "Name";
        internal const string PropertyAddress        = "Address";
        internal const string PropertyType           = "Type";
        internal const string PropertyLocationId     = "LocationID";
        internal const string PropertyAllowedSizeListItem = "AllowedSize";
        internal const string PropertyHWList         = "HWList";
        internal const string PropertyBrokerList     = "BrokerList";

        /// <summary>
        /// The collection properties have no initializers, so each stays null until assigned.
        /// </summary>
        public List<Attribute> Attributes { get; set; }
        public GroupList GroupList { get; set; }

        public List<AllowedSize> AllowedSizes { get; set; }
        public T_UBDL_BrokerList BrokerList { get; set; }
        public T_UBDL_HWList HwList { get; set; }

        public string Name { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Type is a plain string, but the operators above let it be compared with ServerTypeEnum
        /// directly. For example, Type == ServerTypeEnum.PosterServer is true when Type holds PS.
        /// </summary>
        public string Type { get; set; }
        public T_ID LocationId { get; set; }

        /// <summary>
        /// A closed set of poster kinds, each carrying a BtaSubstringValue. The private constructor
        /// keeps the five static instances as the only values, and it rejects a null name or
        /// substring.
        /// </summary>
        public sealed class PosterType
        {
            private PosterType(string name, string btaSubstringValue)
            {
                Name           = name            ?? throw new ArgumentNullException(nameof(name));
                BtaSubstringValue = btaSubstringValue ?? throw new ArgumentNullException(nameof(btaSubstringValue));
            }

            public string Name { get; }
            internal string BtaSubstringValue { get; }

            public static readonly PosterType Banner          = new PosterType("Banner",          "Banner");
            public static readonly PosterType Epg             = new PosterType("Epg",             "EPG");
            public static readonly PosterType Vod             = new PosterType("Vod",             "Movie");
            public static readonly PosterType VodBackground   = new PosterType("VodBackground",   "MovieBG");
            public static readonly PosterType Default         = new PosterType("Default",         "Default");

            public static readonly System.Collections.Generic.IEnumerable<PosterType> Values =
                new System.Collections.ObjectModel.ReadOnlyCollection<PosterType>(new[]
                {
                    Epg,
                    Vod,
                    VodBackground,
                    Default
                });
        }

        /// <summary>
        /// An immutable key built from a poster type, an application area and an image quality. The
        /// constructor throws ArgumentNullException for a null type or quality, while
        /// ApplicationArea is stored as given.
        /// </summary>
        internal class PosterServerIdentifier
        {
            public PosterServerIdentifier(PosterType posterType, ApplicationArea applicationArea, ImageQualityServerEnum quality)
            {
                PosterType = posterType ?? throw new ArgumentNullException(nameof(posterType));
                ApplicationArea = applicationArea;
                Quality    = quality ?? throw new ArgumentNullException(nameof(quality));
            }

            public PosterType PosterType { get; }
            public ApplicationArea ApplicationArea { get; }
            public ImageQualityServerEnum Quality { get; }
        }
    }
}
