/*
 * Defines closed sets of values that stand in for enumerations. Each sealed class builds its
 * members once, as static readonly instances, through a private constructor. It exposes the
 * defined members through a read-only Values list. Most classes pair a public Name with an
 * internal Value, while the two language classes carry a BTAValue instead. Since no class
 * overrides Equals, comparisons between members are by reference, and every class sets Undefined
 * to null and leaves it out of Values. Geolocation is the one plain mutable data holder here.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using Bellelin.Core.Specifications.ISO;
    using Bellelin.Core.Specifications.ISO.ISO3166_1;
    using ISO3166_1 = Bellelin.Core.Specifications.ISO.ISO3166_1;
    
    /// <summary>
    /// User type as defined in authentication
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public sealed class Auth_UserType
    {
        /// <summary>
        /// Undefined is a null reference, not an instance. Reading Undefined.Name throws
        /// NullReferenceException, so the way to test for it is a null check. Values never contains
        /// it, and the same holds for every class below.
        /// </summary>
        public static readonly Auth_UserType Undefined = null;
        /// <summary>
        /// Name is the public label and Value is the text kept for use inside this assembly. For
        /// these three members both strings are identical.
        /// </summary>
        public static readonly Auth_UserType REU = new Auth_UserType("REU", "REU");
        public static readonly Auth_UserType PCU = new Auth_UserType("PCU", "PCU");
        public static readonly Auth_UserType TCU = new Auth_UserType("TCU", "TCU");

        /// <summary>
        /// Static field initializers run in textual order, so Values must stay below the members it
        /// lists. If it were moved above them, the array would be filled while those fields are
        /// still null. The ReadOnlyCollection wrapper makes Add, Remove and the indexer setter
        /// throw NotSupportedException when Values is cast to IList.
        /// </summary>
        public static readonly IEnumerable<Auth_UserType> Values = new ReadOnlyCollection<Auth_UserType>(new[]
        {
            REU,
            PCU,
            TCU
        });

        /// <summary>
        /// The constructor is private, so the static fields above are the only instances and
        /// reference comparison identifies a member. A null argument throws while the static fields
        /// are initialized, which surfaces as a TypeInitializationException on first use of the
        /// class.
        /// </summary>
        private Auth_UserType(System.String name, System.String value)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            if (value == null) throw new System.ArgumentNullException("value");
            this.Value = value;
        }

        /// <summary>
        /// Being internal, Value is visible only inside this assembly; callers elsewhere see Name
        /// alone. It holds the text exactly as passed, case included.
        /// </summary>
        internal System.String Value { get; }
        public System.String Name { get; }

        /// <summary>
        /// ToString prefixes the class name, so PCU prints "Auth_UserType.PCU". The DebuggerDisplay
        /// attribute makes the debugger show just "PCU".
        /// </summary>
        public override System.String ToString()
        {
            return "Auth_UserType." + this.Name;
        }
    }
    /// <summary>
    /// ContentType that can be used to search the EPG catalog
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public sealed class C_ContentType
    {
        public static readonly C_ContentType Undefined = null;
        /// <summary>
        /// Value casing does not follow one rule here: Cod carries "CoD", most others carry an
        /// upper-case form such as "NPVR", and WG and APP are identical in Name and Value.
        /// </summary>
        public static readonly C_ContentType Cod = new C_ContentType("Cod", "CoD");
        public static readonly C_ContentType WG = new C_ContentType("WG", "WG");
        public static readonly C_ContentType APP = new C_ContentType("APP", "APP");
        public static readonly C_ContentType Npvr = new C_ContentType("Npvr", "NPVR");
        public static readonly C_ContentType Cpvrshdw = new C_ContentType("Cpvrshdw", "CPVRSHDW");
        public static readonly C_ContentType Cutv = new C_ContentType("Cutv", "CUTV");
        public static readonly C_ContentType Tv = new C_ContentType("Tv", "TV");
        public static readonly C_ContentType Epg = new C_ContentType("Epg", "EPG");
        public static readonly C_ContentType Svod = new C_ContentType("Svod", "SVOD");
        public static readonly C_ContentType Purvod = new C_ContentType("Purvod", "PURVOD");

        /// <summary>
        /// Enumeration order follows this list, which matches declaration order: Cod comes first
        /// and Purvod last.
        /// </summary>
        public static readonly IEnumerable<C_ContentType> Values = new ReadOnlyCollection<C_ContentType>(new[]
        {
            Cod,WG,APP,Npvr,Cpvrshdw,Cutv,Tv,Epg,Svod,Purvod
        });

        private C_ContentType(System.String name, System.String value)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            if (value == null) throw new System.ArgumentNullException("value");
            this.Value = value;
        }

        internal System.String Value { get; }
        public System.String Name { get; }

        public override System.String ToString()
        {
            return "C_ContentType." + this.Name;
        }
    }
    /// <summary>
    /// Social component types that can be rated
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public sealed class C_Social
    {
        public static readonly C_Social Undefined = null;
        /// <summary>
        /// Each Value is the upper-case form of its Name; for example, CheckIn carries "CHECKIN".
        /// </summary>
        public static readonly C_Social Reco = new C_Social("Reco", "RECO");
        public static readonly C_Social Rating = new C_Social("Rating", "RATING");
        public static readonly C_Social CheckIn = new C_Social("CheckIn", "CHECKIN");

        /// <summary>
        /// The trailing comma after CheckIn is allowed in array initializers and adds no element,
        /// so Values holds three members.
        /// </summary>
        public static readonly IEnumerable<C_Social> Values = new ReadOnlyCollection<C_Social>(new[]
        {
            Reco,Rating,CheckIn,
        });

        private C_Social(System.String name, System.String value)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            if (value == null) throw new System.ArgumentNullException("value");
            this.Value = value;
        }

        internal System.String Value { get; }
        public System.String Name { get; }

        public override System.String ToString()
        {
            return "C_Social." + this.Name;
        }
    }
    /// <summary>
    /// To define the availability of the component on distribution channels
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public sealed class Fc_Avail
    {
        public static readonly Fc_Avail Undefined = null;
        /// <summary>
        /// Both members use the same text for Name and Value.
        /// </summary>
        public static readonly Fc_Avail IPTV = new Fc_Avail("IPTV", "IPTV");
        public static readonly Fc_Avail OTT = new Fc_Avail("OTT", "OTT");

        public static readonly IEnumerable<Fc_Avail> Values = new ReadOnlyCollection<Fc_Avail>(new[]
        {
            IPTV,OTT,
        });

        private Fc_Avail(System.String name, System.String value)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            if (value == null) throw new System.ArgumentNullException("value");
            this.Value = value;
        }

        internal System.String Value { get; }
        public System.String Name { get; }

        public override System.String ToString()
        {
            return "Fc_Avail." + this.Name;
        }
    }
    /// <summary>
    /// The actual implementation of the filter on the client type element must be filled out by the calling functional modules (OAT/Backend).
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public sealed class Fc_ClientType
    {
        public static readonly Fc_ClientType Undefined = null;
        /// <summary>
        /// Values here are Int32 numbers, not strings, so the constructor checks only name, since
        /// an Int32 cannot be null. The numbers are not contiguous and do not follow declaration
        /// order: StbV7MulticastEnabled carries 7 but is declared before StbV5V6, which carries 6.
        /// </summary>
        public static readonly Fc_ClientType Web = new Fc_ClientType("Web", 1);
        public static readonly Fc_ClientType Stb = new Fc_ClientType("Stb", 3);
        public static readonly Fc_ClientType MobileDevice = new Fc_ClientType("MobileDevice", 4);
        public static readonly Fc_ClientType StbV7 = new Fc_ClientType("StbV7", 5);
        //Similar to StbV7 but mulitcast is enabled (IsMulticastEnabled = true) for clients downloading multicast IMG and Demarcator files.
        public static readonly Fc_ClientType StbV7MulticastEnabled = new Fc_ClientType("StbV7MulticastEnabled", 7);
        //Low-end
        public static readonly Fc_ClientType StbV5V6 = new Fc_ClientType("StbV5V6", 6);

        /// <summary>
        /// Values follows this list, not numeric order, so StbV7MulticastEnabled (7) comes before
        /// StbV5V6 (6) when enumerated. Code that needs members in numeric order has to sort by
        /// Value.
        /// </summary>
        public static readonly IEnumerable<Fc_ClientType> Values = new ReadOnlyCollection<Fc_ClientType>(new[]
        {
            Web,
            Stb,
            MobileDevice,
            StbV7,
            StbV7MulticastEnabled,
            StbV5V6
        });

        private Fc_ClientType(System.String name, System.Int32 value)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            this.Value = value;
        }

        /// <summary>
        /// Each number is used by a single member. Because Equals is not overridden, members are
        /// told apart by reference, not by this number.
        /// </summary>
        internal System.Int32 Value { get; }
        public System.String Name { get; }

        public override System.String ToString()
        {
            return "Fc_ClientType." + this.Name;
        }
    }
    /// <summary>
    /// The identifier of the section of the organization that gave the consent rights.
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public sealed class Fc_ConsentTypes
    {
        public static readonly Fc_ConsentTypes Undefined = null;
        /// <summary>
        /// Value is a short code that differs from the Name: TargetedAds carries "TVTA" and
        /// Recommendation carries "TVReco".
        /// </summary>
        public static readonly Fc_ConsentTypes TargetedAds = new Fc_ConsentTypes("TargetedAds", "TVTA");
        public static readonly Fc_ConsentTypes Recommendation = new Fc_ConsentTypes("Recommendation", "TVReco");

        public static readonly IEnumerable<Fc_ConsentTypes> Values = new ReadOnlyCollection<Fc_ConsentTypes>(new[]
        {
            TargetedAds,Recommendation
        });

        private Fc_ConsentTypes(System.String name, System.String value)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            if (value == null) throw new System.ArgumentNullException("value");
            this.Value = value;
        }

        internal System.String Value { get; }
        public System.String Name { get; }

        public override System.String ToString()
        {
            return "Fc_ConsentTypes." + this.Name;
        }
    }
    /// <summary>
    /// Rating exclude code
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public sealed class Fc_Exclude_ExtRatingCode
    {
        public static readonly Fc_Exclude_ExtRatingCode Undefined = null;
        /// <summary>
        /// Each Value is the upper-case form of its two-letter Name; for example, Nd carries "ND".
        /// </summary>
        public static readonly Fc_Exclude_ExtRatingCode Sc = new Fc_Exclude_ExtRatingCode("Sc", "SC");
        public static readonly Fc_Exclude_ExtRatingCode Ac = new Fc_Exclude_ExtRatingCode("Ac", "AC");
        public static readonly Fc_Exclude_ExtRatingCode Nd = new Fc_Exclude_ExtRatingCode("Nd", "ND");

        public static readonly IEnumerable<Fc_Exclude_ExtRatingCode> Values = new ReadOnlyCollection<Fc_Exclude_ExtRatingCode>(new[]
        {
            Sc,Ac,Nd
        });

        private Fc_Exclude_ExtRatingCode(System.String name, System.String value)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            if (value == null) throw new System.ArgumentNullException("value");
            this.Value = value;
        }

        internal System.String Value { get; }
        public System.String Name { get; }

        public override System.String ToString()
        {
            return "Fc_Exclude_ExtRatingCode." + this.Name;
        }
    }
    /// <summary>
    /// Resolution
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public sealed class Fc_Resolution
    {
        public static readonly Fc_Resolution Undefined = null;
        /// <summary>
        /// Fc_Vqs also carries the Values "SD" and "HD", but it is a separate type.
        /// Fc_Resolution.SD and Fc_Vqs.StandardDefinition therefore never compare equal, even
        /// though their Value strings match.
        /// </summary>
        public static readonly Fc_Resolution SD = new Fc_Resolution("SD", "SD");
        public static readonly Fc_Resolution HD = new Fc_Resolution("HD", "HD");

        public static readonly IEnumerable<Fc_Resolution> Values = new ReadOnlyCollection<Fc_Resolution>(new[]
        {
            SD,HD
        });

        private Fc_Resolution(System.String name, System.String value)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            if (value == null) throw new System.ArgumentNullException("value");
            this.Value = value;
        }

        internal System.String Value { get; }
        public System.String Name { get; }

        public override System.String ToString()
        {
            return "Fc_Resolution." + this.Name;
        }
    }
    /// <summary>
    /// Sort the program information
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public sealed class Fc_Sort
    {
        public static readonly Fc_Sort Undefined = null;
        /// <summary>
        /// Values mix casing styles. Most start lower-case, such as "categoryPrimary"; DateTime,
        /// DateTimeReverse and MatchWith keep the Name's casing; two are shortened
        /// ("pureDateTimeRev", "pureReleaseDateRev"). No casing rule turns a Name into its Value,
        /// so each string has to be read from its member.
        /// </summary>
        public static readonly Fc_Sort CategoryPrimary = new Fc_Sort("CategoryPrimary", "categoryPrimary");
        public static readonly Fc_Sort SortName = new Fc_Sort("SortName", "sortName");
        public static readonly Fc_Sort PureSortName = new Fc_Sort("PureSortName", "pureSortName");
        /// <summary>
        /// Inside Fc_Sort, this field's name hides System.DateTime. Any code added to this class
        /// that needs the system type has to write System.DateTime in full.
        /// </summary>
        public static readonly Fc_Sort DateTime = new Fc_Sort("DateTime", "DateTime");
        public static readonly Fc_Sort DateTimeReverse = new Fc_Sort("DateTimeReverse", "DateTimeReverse");
        public static readonly Fc_Sort PureDateTimeReverse = new Fc_Sort("PureDateTimeReverse", "pureDateTimeRev");
        public static readonly Fc_Sort PureEndDateTime = new Fc_Sort("PureEndDateTime", "pureEndDateTime");
        public static readonly Fc_Sort PureReleaseDateReverse = new Fc_Sort("PureReleaseDateReverse", "pureReleaseDateRev");
        public static readonly Fc_Sort MostRented = new Fc_Sort("MostRented", "mostRented");
        public static readonly Fc_Sort MatchWith = new Fc_Sort("MatchWith", "MatchWith");

        /// <summary>
        /// Values lists all ten members in declaration order.
        /// </summary>
        public static readonly IEnumerable<Fc_Sort> Values = new ReadOnlyCollection<Fc_Sort>(new[]
        {
            CategoryPrimary,SortName,PureSortName,DateTime,DateTimeReverse,PureDateTimeReverse,PureEndDateTime,PureReleaseDateReverse,MostRented,MatchWith
        });

        private Fc_Sort(System.String name, System.String value)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            if (value == null) throw new System.ArgumentNullException("value");
            this.Value = value;
        }

        internal System.String Value { get; }
        public System.String Name { get; }

        public override System.String ToString()
        {
            return "Fc_Sort." + this.Name;
        }
    }
    /// <summary>
    /// Possibles values of status
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public sealed class Fr_Status
    {
        public static readonly Fr_Status Undefined = null;
        /// <summary>
        /// Each Value is the lower-case form of its Name.
        /// </summary>
        public static readonly Fr_Status Scheduled = new Fr_Status("Scheduled", "scheduled");
        public static readonly Fr_Status Executed = new Fr_Status("Executed", "executed");

        public static readonly IEnumerable<Fr_Status> Values = new ReadOnlyCollection<Fr_Status>(new[]
        {
            Scheduled,
            Executed
        });

        private Fr_Status(System.String name, System.String value)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            if (value == null) throw new System.ArgumentNullException("value");
            this.Value = value;
        }

        internal System.String Value { get; }
        public System.String Name { get; }

        public override System.String ToString()
        {
            return "Fr_Status." + this.Name;
        }
    }
    /// <summary>
    /// Search scope 
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public sealed class Fs_Scope
    {
        public static readonly Fs_Scope Undefined = null;
        /// <summary>
        /// Each Value is the lower-case form of its Name. All is just another member with the value
        /// "all"; nothing in this class combines the other scopes.
        /// </summary>
        public static readonly Fs_Scope Person = new Fs_Scope("Person", "person");
        public static readonly Fs_Scope Actor = new Fs_Scope("Actor", "actor");
        public static readonly Fs_Scope Director = new Fs_Scope("Director", "director");
        public static readonly Fs_Scope Title = new Fs_Scope("Title", "title");
        public static readonly Fs_Scope All = new Fs_Scope("All", "all");

        public static readonly IEnumerable<Fs_Scope> Values = new ReadOnlyCollection<Fs_Scope>(new[]
        {
           Person,Actor,Director,Title,All
        });

        private Fs_Scope(System.String name, System.String value)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            if (value == null) throw new System.ArgumentNullException("value");
            this.Value = value;
        }

        internal System.String Value { get; }
        public System.String Name { get; }

        public override System.String ToString()
        {
            return "Fs_Scope." + this.Name;
        }
    }
    /// <summary>
    /// A plain mutable holder for a coordinate pair. Its setters accept any Double with no range
    /// check, and a new instance starts at 0 for both properties.
    /// </summary>
    public class Geolocation
    {
        public System.Double Latitude { get; set; }
        public System.Double Longitude { get; set; }
    }
    /// <summary>
    /// Type of recommendation algorithm
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public sealed class Reco_Type
    {
        public static readonly Reco_Type Undefined = null;
        /// <summary>
        /// These Int32 values run from 0 to 5 in declaration order, so here Values order matches
        /// numeric order, unlike Fc_ClientType.
        /// </summary>
        public static readonly Reco_Type ListBased = new Reco_Type("ListBased", 0);
        public static readonly Reco_Type TasteBased = new Reco_Type("TasteBased", 1);
        public static readonly Reco_Type LiveTv = new Reco_Type("LiveTv", 2);
        public static readonly Reco_Type SimilarTo = new Reco_Type("SimilarTo", 3);
        public static readonly Reco_Type TasteBuddiesList = new Reco_Type("TasteBuddiesList", 4);
        public static readonly Reco_Type WatchWith = new Reco_Type("WatchWith", 5);

        public static readonly IEnumerable<Reco_Type> Values = new ReadOnlyCollection<Reco_Type>(new[]
        {
            ListBased,
            TasteBased,
            LiveTv,
            SimilarTo,
            TasteBuddiesList,
            WatchWith
        });

        private Reco_Type(System.String name, System.Int32 value)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            this.Value = value;
        }

        /// <summary>
        /// Int32 value, so the constructor has no null check for it.
        /// </summary>
        internal System.Int32 Value { get; }
        public System.String Name { get; }

        public override System.String ToString()
        {
            return "Reco_Type." + this.Name;
        }
    }
    /// <summary>
    /// Screen
    /// With the SwimLane linear search, not to set or set to STB value to get the full image and demacator information,
    /// not to set to tv if the Web Streaming Broker is in the network ( old name for such a profile  was “IPTV”)
    /// For more information please read the FW.013949 BTA R7.0 IIS.
    /// more info page 452: ( previous name was LNO )
    /// </summary> 
    [DebuggerDisplay("{Name}")]
    public sealed class Screen
    {
        public static readonly Screen Undefined = null;
        /// <summary>
        /// Each Value is the lower-case form of its Name; for example, AppleTv carries "appletv"
        /// and Stbv7 carries "stbv7".
        /// </summary>
        public static readonly Screen Tv = new Screen("Tv", "tv");
        public static readonly Screen Phone = new Screen("Phone", "phone");
        public static readonly Screen Tablet = new Screen("Tablet", "tablet");
        public static readonly Screen Pc = new Screen("Pc", "pc");
        public static readonly Screen Stbv7 = new Screen("Stbv7", "stbv7");
        public static readonly Screen AppleTv = new Screen("AppleTv", "appletv");

        public static readonly IEnumerable<Screen> Values = new ReadOnlyCollection<Screen>(new[]
        {
            Tv,
            Phone,
            Tablet,
            Pc,
            Stbv7,
            AppleTv
        });

        private Screen(System.String name, System.String value)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            if (value == null) throw new System.ArgumentNullException("value");
            this.Value = value;
        }

        internal System.String Value { get; }
        public System.String Name { get; }

        public override System.String ToString()
        {
            return "Screen." + this.Name;
        }
    }
    /// <summary>
    /// Type of service
    /// </summary> 
    [DebuggerDisplay("{Name}")]
    public sealed class Sc_Type
    {
        public static readonly Sc_Type Undefined = null;
        /// <summary>
        /// Values keep the Name's text exactly, except Tv, which carries "TV".
        /// </summary>
        public static readonly Sc_Type Music = new Sc_Type("Music", "Music");
        public static readonly Sc_Type Library = new Sc_Type("Library", "Library");
        public static readonly Sc_Type Tv = new Sc_Type("Tv", "TV");
        public static readonly Sc_Type Forus = new Sc_Type("Forus", "Forus");
        public static readonly Sc_Type Forme = new Sc_Type("Forme", "Forme");
        public static readonly Sc_Type Store = new Sc_Type("Store", "Store");
        public static readonly Sc_Type FootballSocialHub = new Sc_Type("FootballSocialHub", "FootballSocialHub");

        public static readonly IEnumerable<Sc_Type> Values = new ReadOnlyCollection<Sc_Type>(new[]
        {
            Music,
            Library,
            Tv,
            Forus,
            Forme,
            Store,
            FootballSocialHub
        });

        private Sc_Type(System.String name, System.String value)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            if (value == null) throw new System.ArgumentNullException("value");
            this.Value = value;
        }

        internal System.String Value { get; }
        public System.String Name { get; }

        public override System.String ToString()
        {
            return "Sc_Type." + this.Name;
        }
    }
    /// <summary>
    /// This class differs from the rest: its constructor takes only a name, there is no Value, and
    /// Name is internal, so outside this assembly members can be told apart only by reference. It
    /// has no DebuggerDisplay attribute and no ToString override, so ToString returns the full type
    /// name and Default and High print the same.
    /// </summary>
    public sealed class ImageQualityServerEnum
    {
        public static readonly ImageQualityServerEnum Undefined = null;
        public static readonly ImageQualityServerEnum Default = new ImageQualityServerEnum("Default");
        public static readonly ImageQualityServerEnum High = new ImageQualityServerEnum("High");

        /// <summary>
        /// The trailing comma adds no element, so Values holds two members.
        /// </summary>
        public static readonly IEnumerable<ImageQualityServerEnum> Values = new ReadOnlyCollection<ImageQualityServerEnum>(new[]
       {
            Default,
            High,
        });

        private ImageQualityServerEnum(System.String name)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
        }

        internal System.String Name { get; }
    }

    /// <summary>
    /// Carries a BTAValue instead of a Value: a lower-case two-letter code for each language, so
    /// Dutch maps to "nl" and English to "en".
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public sealed class UILanguage
    {
        public static readonly UILanguage Undefined = null;
        public static readonly UILanguage Dutch = new UILanguage("Dutch", "nl");
        public static readonly UILanguage French = new UILanguage("French", "fr");
        public static readonly UILanguage English = new UILanguage("English", "en");

        /// <summary>
        /// AsReadOnly wraps the list in a ReadOnlyCollection, the same read-only view the other
        /// classes build from an array. The list itself is reachable only through that wrapper.
        /// </summary>
        public static readonly IEnumerable<UILanguage> Values = new List<UILanguage>
        {
            Dutch,
            French,
            English
        }.AsReadOnly();

        private UILanguage(System.String name, System.String btaValue)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            if (btaValue == null) throw new System.ArgumentNullException("btaValue");
            this.BTAValue = btaValue;
        }

        public System.String Name { get; }

        internal System.String BTAValue { get; }

        /// <summary>
        /// Unlike most classes in this namespace, ToString returns the Name without a type prefix,
        /// so French prints "French".
        /// </summary>
        public override System.String ToString() => this.Name;
    }

    /// <summary>
    /// Stores a country code object rather than a string and derives BTAValue from it each time it
    /// is read.
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public sealed class VODCatalogLanguage
    {
        public static readonly VODCatalogLanguage Undefined = null;
        public static readonly VODCatalogLanguage Dutch = new VODCatalogLanguage("Dutch", ISO3166_1.Alpha2CountryCode.NL);
        public static readonly VODCatalogLanguage French = new VODCatalogLanguage("French", ISO3166_1.Alpha2CountryCode.FR);

        public static readonly IEnumerable<VODCatalogLanguage> Values = new List<VODCatalogLanguage>
        {
            Dutch,
            French
        }.AsReadOnly();

        /// <summary>
        /// Set once in the constructor, which rejects null, so BTAValue dereferences it without a
        /// check.
        /// </summary>
        private readonly Alpha2CountryCode _Country;

        private VODCatalogLanguage(System.String name, Alpha2CountryCode country)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            if (country == null) throw new System.ArgumentNullException("country");
            this._Country = country;
        }

        public System.String Name { get; }

        /// <summary>
        /// Lower-cases the stored country's CountryCode string using the invariant culture, so the
        /// result does not change with the current culture. For example, an upper-case "FR" becomes
        /// "fr". The string is rebuilt on every access and not cached.
        /// </summary>
        internal System.String BTAValue => this._Country.CountryCode.ToLowerInvariant();

        public override System.String ToString() => this.Name;
    }

    /// <summary>
    /// 1 : AllInformation
    /// 3 : No release year, no description, no directo and actors. Removes less relevant information.
    /// 4 : AllInformation + (Language, CountryOfOrigin, Rating, ParentalRating, PpvButtonSupport & Keywords)
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public sealed class ProgramDetailv2DetailLevel
    {
        public static readonly ProgramDetailv2DetailLevel Undefined = null;
        /// <summary>
        /// The levels are numeric strings ("1", "3", "4") held as String, not Int32. No member
        /// carries "2".
        /// </summary>
        public static readonly ProgramDetailv2DetailLevel AllInformation = new ProgramDetailv2DetailLevel("AllInformation", "1");
        public static readonly ProgramDetailv2DetailLevel NoReleaseYearNoDescriptionNoDirectorNoActors = new ProgramDetailv2DetailLevel("NoReleaseYearNoDescriptionNoDirectorNoActors", "3");
        public static readonly ProgramDetailv2DetailLevel AllInformationAndKeywords = new ProgramDetailv2DetailLevel("AllInformationAndKeywords", "4");

        public static readonly IEnumerable<ProgramDetailv2DetailLevel> Values = new ReadOnlyCollection<ProgramDetailv2DetailLevel>(new[]
            {
                AllInformation,
                NoReleaseYearNoDescriptionNoDirectorNoActors,
                AllInformationAndKeywords
            });

        private ProgramDetailv2DetailLevel(System.String name, System.String value)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            if (value == null) throw new System.ArgumentNullException("value");
            this.Value = value;
        }

        internal System.String Value { get; }
        public System.String Name { get; }

        public override System.String ToString()
        {
            return "ProgramDetailv2DetailLevel." + this.Name;
        }
    }

    [DebuggerDisplay("{Name}")]
    public sealed class ScheduleDetailv2DetailLevel
    {
        public static readonly ScheduleDetailv2DetailLevel Undefined = null;
        /// <summary>
        /// Shares the strings "1" and "3" with ProgramDetailv2DetailLevel, but the two are distinct
        /// types. A schedule level cannot be passed where a program level is expected, and the two
        /// never compare equal.
        /// </summary>
        public static readonly ScheduleDetailv2DetailLevel AllInformation = new ScheduleDetailv2DetailLevel("AllInformation", "1");
        public static readonly ScheduleDetailv2DetailLevel WithoutStbCutvDetails = new ScheduleDetailv2DetailLevel("WithoutStbCutvDetails", "3");

        public static readonly IEnumerable<ScheduleDetailv2DetailLevel> Values = new ReadOnlyCollection<ScheduleDetailv2DetailLevel>(new[]
        {
            AllInformation,
            WithoutStbCutvDetails
        });

        private ScheduleDetailv2DetailLevel(System.String name, System.String value)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            if (value == null) throw new System.ArgumentNullException("value");
            this.Value = value;
        }

        internal System.String Value { get; }
        public System.String Name { get; }

        public override System.String ToString()
        {
            return "ScheduleDetailv2DetailLevel." + this.Name;
        }
    }
    /// <summary>
    /// Context of the bus call.
    /// This field is used to confirm whether bus call is standard bus call or a startup call.
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public sealed class Context
    {
        public static readonly Context Undefined = null;
        /// <summary>
        /// Both members use the same text for Name and Value.
        /// </summary>
        public static readonly Context Startup = new Context("Startup", "Startup");
        public static readonly Context Admin = new Context("Admin", "Admin");

        public static readonly IEnumerable<Context> Values = new ReadOnlyCollection<Context>(new[]
        {
            Startup,
            Admin
        });

        private Context(System.String name, System.String value)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            if (value == null) throw new System.ArgumentNullException("value");
            this.Value = value;
        }

        internal System.String Value { get; }
        public System.String Name { get; }

        public override System.String ToString()
        {
            return "Context." + this.Name;
        }
    }
    [DebuggerDisplay("{Name}")]
    public sealed class Fc_Selection
    {
        public static readonly Fc_Selection Undefined = null;
        public static readonly Fc_Selection Leaf = new Fc_Selection("Leaf", "Leaf");
        /// <summary>
        /// This field has the same name as the Screen class in this namespace. In an expression
        /// inside Fc_Selection, the simple name Screen refers to this field, so code added here
        /// that means the class must qualify it with its namespace.
        /// </summary>
        public static readonly Fc_Selection Screen = new Fc_Selection("Screen", "Screen");
        public static readonly Fc_Selection StoreRoot = new Fc_Selection("StoreRoot", "StoreRoot");
        public static readonly Fc_Selection LibraryRoot = new Fc_Selection("LibraryRoot", "LibraryRoot");

        public static readonly IEnumerable<Fc_Selection> Values = new ReadOnlyCollection<Fc_Selection>(new[]
        {
            Leaf,
            Screen,
            StoreRoot,
            LibraryRoot
        });

        private Fc_Selection(System.String name, System.String value)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            if (value == null) throw new System.ArgumentNullException("value");
            this.Value = value;
        }

        internal System.String Value { get; }
        public System.String Name { get; }

        public override System.String ToString()
        {
            return "Fc_Selection." + this.Name;
        }
    }

    /// <summary>
    /// VQS
    /// </summary>
    [DebuggerDisplay("{Name}")]
    public sealed class Fc_Vqs
    {
        public static readonly Fc_Vqs Undefined = null;
        /// <summary>
        /// Value is the short form of the long Name: StandardDefinition carries "SD",
        /// HighDefinition "HD" and UltraHighDefinition "UHD".
        /// </summary>
        public static readonly Fc_Vqs StandardDefinition = new Fc_Vqs("StandardDefinition", "SD");
        public static readonly Fc_Vqs HighDefinition = new Fc_Vqs("HighDefinition", "HD");
        public static readonly Fc_Vqs UltraHighDefinition = new Fc_Vqs("UltraHighDefinition", "UHD");

        /// <summary>
        /// Values lists the three members in declaration order, from lowest to highest definition.
        /// </summary>
        public static readonly IEnumerable<Fc_Vqs> Values = new ReadOnlyCollection<Fc_Vqs>(new[]
        {
            StandardDefinition, HighDefinition, UltraHighDefinition
        });

        private Fc_Vqs(System.String name, System.String value)
        {
            if (name == null) throw new System.ArgumentNullException("name");
            this.Name = name;
            if (value == null) throw new System.ArgumentNullException("value");
            this.Value = value;
        }

        internal System.String Value { get; }
        public System.String Name { get; }

        public override System.String ToString()
        {
            return "Fc_Vqs." + this.Name;
        }
    }
}
