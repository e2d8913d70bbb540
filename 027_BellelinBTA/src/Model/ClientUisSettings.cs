using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{

    /// <summary>
    /// Closed set of UHD capability states, one shared instance per state and no public
    /// constructor. Compare by reference, because no other instances can be created. Undefined is
    /// the only member without an instance.
    /// </summary>
    public sealed class T_UHD_Capable : BaseEnumeration
    {
        /// <summary>
        /// Undefined is a null reference, not an instance. A field typed as this class that was
        /// never set reads as Undefined, and calling members on it throws NullReferenceException.
        /// It is also left out of Values.
        /// </summary>
        public static readonly T_UHD_Capable Undefined = null;

        /// <summary>
        /// These fields must stay above _Values. Static field initializers run in textual order, so
        /// a state declared below the list would still be null when the list is filled, and Values
        /// would contain a null entry.
        /// </summary>
        public static readonly T_UHD_Capable Feasible = new T_UHD_Capable("UHD_feasible");
        /// <summary>
        /// Each wire name, such as "UHD_NF_AOS", is passed to the base class. Keep the names
        /// distinct, or two states could no longer be told apart by name.
        /// </summary>
        public static readonly T_UHD_Capable NotFeasible_AssignedToOtherSTB = new T_UHD_Capable("UHD_NF_AOS");
        public static readonly T_UHD_Capable NotFeasible_HardwareRestriction =new T_UHD_Capable("UHD_NF_HW");
        public static readonly T_UHD_Capable NotFeasible_LineProfileRestriction = new T_UHD_Capable("UHD_NF_LP");

        /// <summary>
        /// Lists every real state in declaration order and excludes Undefined. A new state needs
        /// both a field above and an entry here, or Values will not report it.
        /// </summary>
        private static System.Collections.Generic.List<T_UHD_Capable> _Values = new System.Collections.Generic.List<T_UHD_Capable>()
        {
            Feasible,
            NotFeasible_AssignedToOtherSTB,
            NotFeasible_HardwareRestriction,
            NotFeasible_LineProfileRestriction
        };



        /// <summary>
        /// Enumerates the defined states, never including Undefined.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<T_UHD_Capable> Values
        {
            get
            {
                // ToArray returns a fresh array on each call, so callers cannot add to or remove
                // from the shared list. Each call costs one allocation of four entries.
                return _Values.ToArray();
            }
        }


        /// <summary>
        /// Private, so the static fields are the only instances that can exist.
        /// </summary>
        private T_UHD_Capable(string name)
            : base(name)
        {
        }
    }

    /// <summary>
    /// Vod category poster information
    /// </summary>
    public class T_VODCategoryPoster
    {
        /// <summary>
        /// name property
        /// </summary>
        public const string PropertyName = "name";
        /// <summary>
        /// language property
        /// </summary>
        public const string PropertyLanguage = "language";
        /// <summary>
        /// bound property
        /// </summary>
        public const string PropertyIsBound = "bound";

        // Properties
        /// <summary>
        /// The name
        /// </summary>
        [DataMember(Name = PropertyName)]
        public string Name { get; set; }

        /// <summary>
        /// The language
        /// </summary>
        [DataMember(Name = PropertyLanguage)]
        public string Language { get; set; }

        /// <summary>
        /// indicates if the poster is bound to a category
        /// </summary>
        [DataMember(Name = PropertyIsBound)]
        public bool IsBound { get; set; }

    }

    /// <summary>
    /// Represents a list of Vod category poster information
    /// </summary>
    public class T_VODCategoryPosters : System.Collections.Generic.List<T_VODCategoryPoster>
    {
        /// <summary>
        /// List items property
        /// </summary>
        public const string PropertyListItem = "Poster";

        /// <summary>
        /// Initializes a new instance of the <see cref="T_VODCategoryPosters"/> class.
        /// </summary>
        public T_VODCategoryPosters()
        {
        }
    }

    /// <summary>
    /// Vod category sort option
    /// </summary>
    public class T_VODCategorySortOption
    {
        /// <summary>
        /// value property
        /// </summary>
        public const string PropertyValue = "value";

        /// <summary>
        /// default property
        /// </summary>
        public const string PropertyIsDefault = "default";

        /// <summary>
        /// unfeatured sort property
        /// </summary>
        public const string PropertyUnfeaturedSort = "UnfeaturedSort";

        /// <summary>
        /// The sorting option for unfeatured lists
        /// </summary>
        [DataMember(Name = PropertyValue)]
        public T_SortingOptions Value { get; set; }

        /// <summary>
        /// Indicates if its the default viewing sort option
        /// </summary>
        [DataMember(Name = PropertyIsDefault)]
        public bool IsDefault { get; set; }

        /// <summary>
        /// The unfeatured viewing sort option
        /// </summary>
        [DataMember(Name = PropertyUnfeaturedSort)]
        public T_SortingOptions UnfeaturedSort { get; set; }

    }

    /// <summary>
    /// Represents a list of Vod category sort option
    /// </summary>
    public class T_VODCategorySortOptions : System.Collections.Generic.List<T_VODCategorySortOption>
    {
        /// <summary>
        /// List items property
        /// </summary>
        public const string PropertyListItem = "SortingOption";

        /// <summary>
        /// Initializes a new instance of the <see cref="T_VODCategorySortOptions"/> class.
        /// </summary>
        public T_VODCategorySortOptions()
        {
        }
    }
    /// <summary>
    /// Closed set of video quality indicators, one shared instance per level. Undefined is a null
    /// reference rather than an instance.
    /// </summary>
    public sealed class T_VQI : BaseEnumeration
    {
        /// <summary>
        /// Null, like the other Undefined members. An unset quality reads as Undefined and is not
        /// listed in Values.
        /// </summary>
        public static readonly T_VQI Undefined = null;

        public static readonly T_VQI SD = new T_VQI("SD");
        public static readonly T_VQI HD = new T_VQI("HD");
        public static readonly T_VQI UHD = new T_VQI("UHD");

        /// <summary>
        /// Filled by the static constructor rather than an initializer. By then the instance fields
        /// above already hold their values, because field initializers run before the static
        /// constructor body.
        /// </summary>
        private static System.Collections.Generic.List<T_VQI> _Values = null;

        /// <summary>
        /// Runs once per application domain, after all static field initializers, so SD, HD and UHD
        /// are non-null when they are added.
        /// </summary>
        static T_VQI()
        {
            // _Values starts as null and nothing else assigns it before this point, so this test
            // always passes.
            if (_Values == null)
            {
                // The order here (SD, HD, UHD) is the order Values yields. The shown code sets no
                // other ranking.
                _Values = new System.Collections.Generic.List<T_VQI>();
                _Values.Add(SD);
                _Values.Add(HD);
                _Values.Add(UHD);
            }
        }

        public static System.Collections.Generic.IEnumerable<T_VQI> Values
        {
            get
            {
                // Copies into a new array of three entries, so the shared list cannot be changed
                // through the result.
                return _Values.ToArray();
            }
        }

        /// <summary>
        /// Private, so these three levels are the only instances.
        /// </summary>
        private T_VQI(string name)
            : base(name)
        {
        }
    }

    /// <summary>
    /// Video quality restriction filter
    /// </summary>
    public sealed class T_VQR : BaseEnumeration
    {
        // Static members
        /// <summary>
        /// The undefined
        /// </summary>
        public static readonly T_VQR Undefined = null;

        /// <summary>
        /// The SD
        /// </summary>
        public static readonly T_VQR SD = new T_VQR("SD");
        /// <summary>
        /// The HEVCHD
        /// </summary>
        public static readonly T_VQR HEVCHD = new T_VQR("HEVCHD");
        /// <summary>
        /// The HD
        /// </summary>
        public static readonly T_VQR HD = new T_VQR("HD");
        /// <summary>
        /// The EHD
        /// </summary>
        public static readonly T_VQR EHD = new T_VQR("EHD");
        /// <summary>
        /// The UHD
        /// </summary>
        public static readonly T_VQR UHD = new T_VQR("UHD");

        /// <summary>
        /// Filled by an initializer, so it depends on SD through UHD being declared above it.
        /// Moving a field below this list would put a null into Values. The entries follow
        /// declaration order: SD, HEVCHD, HD, EHD, UHD.
        /// </summary>
        private static System.Collections.Generic.List<T_VQR> _Values = new System.Collections.Generic.List<T_VQR>()
        {
            SD,
            HEVCHD,
            HD,
            EHD,
            UHD
        };
        /// <summary>
        /// Yields the five defined restrictions, never Undefined.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<T_VQR> Values
        {
            get
            {
                // Returns a fresh array of five entries on each call, leaving the shared list
                // unchanged.
                return _Values.ToArray();
            }
        }
        /// <summary>
        /// Private, so the five static fields are the only instances.
        /// </summary>
        private T_VQR(string name)
            : base(name)
        {
        }
    }

    /// <summary>
    /// Represents a category rating
    /// </summary>
    public class CategoryRating
    {
        // Properties
        public const string PropertyType = "Type";
        /// <summary>
        /// The type
        /// </summary>
        [DataMember(Name = PropertyType)]
        public ParentalControlRatingType Type { get; set; }

        /// <summary>
        /// Serialized field name for the rating code. It is a plain string, so its allowed values
        /// are not restricted here and depend on Type.
        /// </summary>
        public const string PropertyCode = "Code";
        /// <summary>
        /// The code
        /// </summary>
        [DataMember(Name = PropertyCode)]
        public string Code { get; set; }

    }

    /// <summary> 
    /// Enumeration of Parental Control Rating Types 
    /// </summary>
    public sealed class ParentalControlRatingType : BaseEnumeration
    {
        // Static members
        /// <summary>
        /// undefined rating type
        /// </summary>
        public static readonly ParentalControlRatingType Undefined = null;

        /// <summary>
        /// MPAA type
        /// </summary>
        public static readonly ParentalControlRatingType MPAA = new ParentalControlRatingType("MPAA");
        /// <summary>
        /// VCHIP type
        /// </summary>
        public static readonly ParentalControlRatingType VCHIP = new ParentalControlRatingType("VCHIP");

        /// <summary>
        /// Unlike Undefined, Empty is a real, non-null instance and appears in Values. Code that
        /// tests for null will not catch it, so it has to be compared with Empty directly.
        /// </summary>
        public static readonly ParentalControlRatingType Empty = new ParentalControlRatingType("");
        /// <summary>
        /// Stays null until the static constructor runs. That constructor runs after MPAA, VCHIP
        /// and Empty have been created.
        /// </summary>
        private static System.Collections.Generic.List<ParentalControlRatingType> _Values = null;

        /// <summary>
        /// Runs once, after every static field initializer in this class, so all three instances
        /// exist here.
        /// </summary>
        static ParentalControlRatingType()
        {
            // _Values is assigned nowhere before this point, so the branch always runs.
            if (_Values == null)
            {
                // Order here is the order Values yields: MPAA, VCHIP, then Empty. Undefined is not
                // in the list.
                _Values = new System.Collections.Generic.List<ParentalControlRatingType>() { MPAA, VCHIP, Empty };
            }
        }


        // Methods
        /// <summary>
        /// Get the inner property values
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ParentalControlRatingType> Values { get { return _Values.ToArray(); } }
        /// <summary>
        /// Private, so MPAA, VCHIP and Empty are the only instances.
        /// </summary>
        private ParentalControlRatingType(string name)
            : base(name)
        { }
    }

    /// <summary>
    /// Client ui layout
    /// </summary>
    public class T_ClientUiLayout
    {
        /// <summary>
        /// name property
        /// </summary>
        public const string PropertyName = "Name";
        /// <summary>
        /// priority proeprty
        /// </summary>
        public const string PropertyPriority = "Prio";

        // Properties
        /// <summary>
        /// The name
        /// </summary>
        [DataMember(Name = PropertyName)]
        public string Name { get; set; }

        /// <summary>
        /// The priority
        /// </summary>
        [DataMember(Name = PropertyPriority)]
        public int Priority { get; set; }

    }

    /// <summary>
    /// Represent a list of type client ui layout
    /// </summary>
    public class T_ClientUiLayoutList : System.Collections.Generic.List<T_ClientUiLayout>
    {
        /// <summary>
        /// List items property
        /// </summary>
        public const string PropertyListItem = "Layout";

        /// <summary>
        /// Initializes a new instance of the <see cref="T_ClientUiLayoutList"/> class.
        /// </summary>
        public T_ClientUiLayoutList()
        {

        }
    }

    /// <summary>
    /// One localized entry for a VOD category, pairing a display name with a language and a
    /// position. A category can hold several of these, presumably one per language.
    /// </summary>
    public class T_VODCategoryDetail
    {
        /// <summary>
        /// Indicates the display name property
        /// </summary>
        public const string PropertyDisplayName = "DisplayName";
        /// <summary>
        /// Indicates the language type property
        /// </summary>
        public const string PropertyLanguageType = "LanguageType";
        /// <summary>
        /// Indicates the position property
        /// </summary>
        public const string PropertyPosition = "Position";

        // Properties
        /// <summary>
        /// The display name
        /// </summary>
        [DataMember(Name = PropertyDisplayName)]
        public string DisplayName { get; set; }

        /// <summary>
        /// The language type
        /// </summary>
        [DataMember(Name = PropertyLanguageType)]
        public string LanguageType { get; set; }

        /// <summary>
        /// The position
        /// </summary>
        [DataMember(Name = PropertyPosition)]
        public int Position { get; set; }

    }

    /// <summary>
    /// Reperesent a list of type vod category detail
    /// </summary>
    public class T_VODCategoryDetails : System.Collections.Generic.List<T_VODCategoryDetail>
    {
        /// <summary>
        /// List items property
        /// </summary>
        public const string PropertyListItem = "CategoryDetail";

        /// <summary>
        /// Initializes a new instance of the <see cref="T_VODCategoryDetails"/> class.
        /// </summary>
        public T_VODCategoryDetails()
        {
        }
    }

    /// <summary>
    /// One node of the VOD category tree. ExternalParentId refers to another node's
    /// ExternalCategoryId, and IsLeaf marks nodes without children. The list-typed members may be
    /// null when the source carries no such element.
    /// </summary>
    public class T_VODCategoryType
    {
        /// <summary>
        /// The external category id property
        /// </summary>
        public const string PropertyExternalCategoryId = "ExternalCategoryId";
        /// <summary>
        /// The category name propety
        /// </summary>
        public const string PropertyCategoryName = "CategoryName";
        /// <summary>
        /// The external parent id property
        /// </summary>
        public const string PropertyExternalParentId = "ExternalParentId";
        /// <summary>
        /// The is leaf proeprty
        /// </summary>
        public const string PropertyIsLeaf = "IsLeaf";
        /// <summary>
        /// The is hidden property
        /// </summary>
        public const string PropertyIsHidden = "IsHidden";
        /// <summary>
        /// The category details property
        /// </summary>
        public const string PropertyCategoryDetails = "CategoryDetails";
        /// <summary>
        /// The category interactivity link property
        /// </summary>
        public const string PropertyCategoryInteractivityUrl = "CategoryInteractivityURL";
        /// <summary>
        /// The category interactivity HTML link property
        /// </summary>
        public const string PropertyCategoryInteractivityHtmlUrl = "CategoryInteractivityHtmlUrl";
        /// <summary>
        /// The category posters property
        /// </summary>
        public const string PropertyCategoryPosters = "CategoryPosters";
        /// <summary>
        /// The sortingoptions property
        /// </summary>
        public const string PropertySortingOptions = "SortingOptions";
        /// <summary>
        /// The category rating property
        /// </summary>
        public const string PropertyCategoryRating = "CategoryRating";
        /// <summary>
        /// The extended rating list property
        /// </summary>
        public const string PropertyExtendedRatingList = "ExtendedRatingList";
        /// <summary>
        /// The client ui layouts property
        /// </summary>
        public const string PropertyClientUiLayouts = "ClientUiLayouts";
        /// <summary>
        /// Serialized field name for DccTypeId. Unlike the other constants it has a capitalization
        /// that differs from the property name, so keep it exactly as written.
        /// </summary>
        public const string PropertyDccTypeId = "DccTypeId";

        // Properties
        /// <summary>
        /// the external category is
        /// </summary>
        [DataMember(Name = PropertyExternalCategoryId)]
        public string ExternalCategoryId { get; set; }

        /// <summary>
        /// The category name
        /// </summary>
        [DataMember(Name = PropertyCategoryName)]
        public string CategoryName { get; set; }

        /// <summary>
        /// the parent external category id
        /// </summary>
        [DataMember(Name = PropertyExternalParentId)]
        public string ExternalParentId { get; set; }

        /// <summary>
        /// indicates if its a leaf node
        /// </summary>
        [DataMember(Name = PropertyIsLeaf)]
        public bool IsLeaf { get; set; }

        /// <summary>
        /// indicates if the category is hidden
        /// </summary>
        [DataMember(Name = PropertyIsHidden)]
        public bool IsHidden { get; set; }

        /// <summary>
        /// The category details
        /// </summary>
        [DataMember(Name = PropertyCategoryDetails)]
        public T_VODCategoryDetails CategoryDetails { get; set; }

        /// <summary>
        /// the url to the category interactivity
        /// </summary>
        [DataMember(Name = PropertyCategoryInteractivityUrl)]
        public string CategoryInteractivityUrl { get; set; }

        /// <summary>
        /// The url to the html version of the category interactivity
        /// </summary>
        [DataMember(Name = PropertyCategoryInteractivityHtmlUrl)]
        public string CategoryInteractivityHtmlUrl { get; set; }

        /// <summary>
        /// Category posters
        /// </summary>
        [DataMember(Name = PropertyCategoryPosters)]
        public T_VODCategoryPosters CategoryPosters { get; set; }

        /// <summary>
        /// Category sorting options
        /// </summary>
        [DataMember(Name = PropertySortingOptions)]
        public T_VODCategorySortOptions SortingOptions { get; set; }

        /// <summary>
        /// Category rating
        /// </summary>
        [DataMember(Name = PropertyCategoryRating)]
        public CategoryRating CategoryRating { get; set; }

        /// <summary>
        /// The extended ratings list
        /// </summary>
        [DataMember(Name = PropertyExtendedRatingList)]
        public T_ExtendedRatingListEntry ExtendedRatingList { get; set; }

        /// <summary>
        /// The client Ui Layouts
        /// </summary>
        [DataMember(Name = PropertyClientUiLayouts)]
        public T_ClientUiLayoutList ClientUiLayouts { get; set; }

        /// <summary>
        /// Nullable, so "not supplied" (null) is kept distinct from a supplied 0.
        /// </summary>
        [DataMember(Name = PropertyDccTypeId)]
        public System.Nullable<int> DccTypeId { get; set; }
    }
}
