/*
 * Defines a data model made of three kinds of types. The first kind is closed sets of named
 * constants, each built as a sealed class with a private constructor and a read-only Values list.
 * The second is plain property holders, and the third is List<T> subclasses that add little beyond
 * constructors. Every holder and list carries internal constant strings that pair each C#
 * property, or each list element, with an external field name that sometimes differs from the
 * property name. The model's only logic is in the nested tile and query-name types: they convert
 * to and from their external string value, and they compare against strings through that value.
 */
namespace Bellelin.BTA.Model
{
	using System;
	using System.Diagnostics;
	using System.Collections.Generic;
	using System.Linq;

	#region InfoPage
	/// <summary>
	/// Type-safe enumeration: the private constructor means the three static instances are the only
	/// InfoPage objects that can exist. Two references are therefore equal exactly when they name
	/// the same constant. The debugger shows Name rather than the ToString result.
	/// </summary>
	[DebuggerDisplay("{Name}")]
	public sealed class InfoPage
	{
		/// <summary>
		/// Undefined is a null reference, not an instance, so it is absent from Values, and testing
		/// for Undefined is a plain null test.
		/// </summary>
		public static readonly InfoPage Undefined = null;
		public static readonly InfoPage None = new InfoPage("None", "none");
		public static readonly InfoPage Present = new InfoPage("Present", "present");
		public static readonly InfoPage Forced = new InfoPage("Forced", "forced");
		/// <summary>
		/// Both arguments must be non-null, else ArgumentNullException. All calls here pass
		/// literals, so type initialization never throws.
		/// </summary>
		private InfoPage(string name, string value)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}
		/// <summary>
		/// Value holds the lowercase external spelling ("none"), while Name holds the display form
		/// ("None"). Only Name is visible outside the assembly.
		/// </summary>
		internal string Value { get; }
		public string Name { get; }
		public override string ToString() => "InfoPage." + Name;
		/// <summary>
		/// Static initializers run in textual order, so this list must stay below the constants it
		/// names. If it were moved above them, it would capture nulls. AsReadOnly wraps the list,
		/// so callers cannot add or remove entries through it.
		/// </summary>
		public static readonly IEnumerable<InfoPage> Values = new List<InfoPage>() { None, Present, Forced }.AsReadOnly();
	}
	#endregion
	#region RatingType
	/// <summary>
	/// Same constant-set pattern as InfoPage, with two members, but without the DebuggerDisplay
	/// attribute. Name and Value are identical for both members.
	/// </summary>
	public sealed class RatingType
	{
		public static readonly RatingType Undefined = null;
		public static readonly RatingType MPAA = new RatingType("MPAA", "MPAA");
		public static readonly RatingType VCHIP = new RatingType("VCHIP", "VCHIP");
		private RatingType(string name, string value)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}
		internal string Value { get; }
		public string Name { get; }
		public override string ToString() => "RatingType." + Name;
		public static readonly IEnumerable<RatingType> Values = new List<RatingType>() { MPAA, VCHIP }.AsReadOnly();
	}
	#endregion
	#region RentalItems
	/// <summary>
	/// Groups a rental type, a T_TRC value and a list of rental items. None of the properties is
	/// initialized, so Items stays null until a caller assigns a list.
	/// </summary>
	public class RentalItems
	{
		#region PropertyNames
		/// <summary>
		/// These names pair with the properties below. PropertyListItem names each element of Items
		/// rather than the list itself.
		/// </summary>
		internal const string PropertyRentalType = "RentalType";
		internal const string PropertyRentalTrc = "RentalTRC";
		internal const string PropertyListItem = "RentalItem";
		#endregion
		public RentalType RentalType { get; set; }
		public T_TRC RentalTrc { get; set; }
		public List<T_RentalItem> Items { get; set; }
	}
	#endregion
	#region RentalType
	/// <summary>
	/// Constant set for rental type. Names use mixed case ("Fod") while Value uses uppercase
	/// ("FOD").
	/// </summary>
	[DebuggerDisplay("{Name}")]
	public sealed class RentalType
	{
		public static readonly RentalType Undefined = null;
		public static readonly RentalType Fod = new RentalType("Fod", "FOD");
		public static readonly RentalType Pod = new RentalType("Pod", "POD");
		private RentalType(string name, string value)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}
		internal string Value { get; }
		public string Name { get; }
		public override string ToString() => "RentalType." + Name;
		public static readonly IEnumerable<RentalType> Values = new List<RentalType>() { Fod, Pod }.AsReadOnly();
	}
	#endregion
	#region Subtype
	/// <summary>
	/// Constant set for subtype. TVoY keeps the same casing in Name and Value, whereas Movie and
	/// Karaoke have lowercase values.
	/// </summary>
	[DebuggerDisplay("{Name}")]
	public sealed class Subtype
	{
		public static readonly Subtype Undefined = null;
		public static readonly Subtype Movie = new Subtype("Movie", "movie");
		public static readonly Subtype Karaoke = new Subtype("Karaoke", "karaoke");
		public static readonly Subtype TVoY = new Subtype("TVoY", "TVoY");
		private Subtype(string name, string value)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}
		internal string Value { get; }
		public string Name { get; }
		public override string ToString() => "Subtype." + Name;
		public static readonly IEnumerable<Subtype> Values = new List<Subtype>() { Movie, Karaoke, TVoY }.AsReadOnly();
	}
	#endregion
	#region T_Movie
	/// <summary>
	/// Holds one slot per detail level: 0 to 5, then 100. The slots are independent, are all null
	/// until set, and nothing here requires any particular one to be filled.
	/// </summary>
	public class T_Movie
	{
		#region PropertyNames
		internal const string PropertyMovieDetailLevel0 = "G_Movie_DetailLevel0";
		internal const string PropertyMovieDetailLevel1 = "G_Movie_DetailLevel1";
		internal const string PropertyMovieDetailLevel2 = "G_Movie_DetailLevel2";
		internal const string PropertyMovieDetailLevel3 = "G_Movie_DetailLevel3";
		internal const string PropertyMovieDetailLevel4 = "G_Movie_DetailLevel4";
		internal const string PropertyMovieDetailLevel5 = "G_Movie_DetailLevel5";
		internal const string PropertyMovieDetailLevel100 = "G_Movie_DetailLevel100";
		#endregion
		public G_Movie_DetailLevel0 MovieDetailLevel0 { get; set; }
		public G_Movie_DetailLevel1 MovieDetailLevel1 { get; set; }
		public G_Movie_DetailLevel2 MovieDetailLevel2 { get; set; }
		public G_Movie_DetailLevel3 MovieDetailLevel3 { get; set; }
		public G_Movie_DetailLevel4 MovieDetailLevel4 { get; set; }
		public G_Movie_DetailLevel5 MovieDetailLevel5 { get; set; }
		public G_Movie_DetailLevel100 MovieDetailLevel100 { get; set; }
	}
	#endregion
	#region T_MovieList
	/// <summary>
	/// A movie list that also carries two counters. It inherits the "Movie" element name from
	/// T_MovieListCommon.
	/// </summary>
	public class T_MovieList : T_MovieListCommon
	{
		#region PropertyNames
		/// <summary>
		/// The external names start with a lowercase letter, unlike the C# property names.
		/// </summary>
		internal const string PropertyTotalMovies = "totalMovies";
		internal const string PropertyTotalItemsFilteredBy = "itemsFilteredByParentalControl";
		#endregion
		public T_MovieList()
			: base()
		{ }
		public T_MovieList(IEnumerable<T_Movie> collection) : base(collection)
		{ }
		/// <summary>
		/// TotalMovies is a separately set value, not computed from Count. A list holding 10 movies
		/// may report any total, for instance the size of a larger result set.
		/// </summary>
		public int TotalMovies { get; set; }
		public int TotalItemsFilteredBy { get; set; }
	}
	#endregion
	#region T_MovieListCommon
	/// <summary>
	/// List&lt;T_Movie&gt; with an element name constant. The parameterless constructor starts
	/// empty.
	/// </summary>
	public class T_MovieListCommon : List<T_Movie>
	{
		#region PropertyNames
		internal const string PropertyListItem = "Movie";
		#endregion
		public T_MovieListCommon()
			: base()
		{ }
		/// <summary>
		/// Copies the given movies into a new list. As with List&lt;T&gt;, a null collection throws
		/// ArgumentNullException.
		/// </summary>
		public T_MovieListCommon(IEnumerable<T_Movie> collection) : base(collection)
		{ }
	}
	#endregion
	#region T_RentalItem
	/// <summary>
	/// Describes one rental offer: its period, expressed in several forms, and its cost.
	/// </summary>
	public class T_RentalItem
	{
		#region PropertyNames
		/// <summary>
		/// The minutes property is paired with the shorter external name "RentalPeriod".
		/// </summary>
		internal const string PropertyRentalPeriodInMinutes = "RentalPeriod";
		internal const string PropertyRentalPeriodStartDate = "RentalPeriodStartDate";
		internal const string PropertyRentalPeriodEndDate = "RentalPeriodEndDate";
		internal const string PropertyRentalPeriodHours = "RentalPeriodHours";
		internal const string PropertyRentalPeriodDuration = "RentalPeriodDuration";
		internal const string PropertyRentalCost = "RentalCost";
		#endregion
		/// <summary>
		/// Minutes and hours are nullable, so either can be left unstated. RentalPeriodDuration is
		/// not nullable and reads 0 when never set.
		/// </summary>
		public long? RentalPeriodInMinutes { get; set; }
		/// <summary>
		/// DateTime is a value type, so an unset start or end date reads DateTime.MinValue, never
		/// null.
		/// </summary>
		public DateTime RentalPeriodStartDate { get; set; }
		public DateTime RentalPeriodEndDate { get; set; }
		public long? RentalPeriodHours { get; set; }
		public long RentalPeriodDuration { get; set; }
		/// <summary>
		/// Decimal keeps the cost exact in base ten.
		/// </summary>
		public decimal RentalCost { get; set; }
	}
	#endregion
	#region VODPackageList
	/// <summary>
	/// A list of integer package identifiers. Each element pairs with the "VODPackage" name.
	/// </summary>
	public class VODPackageList : List<int>
	{
		#region PropertyNames
		internal const string PropertyListItem = "VODPackage";
		#endregion
		public VODPackageList()
			: base()
		{ }
		/// <summary>
		/// Copies the given integers. A null collection throws ArgumentNullException, as it does
		/// for List&lt;int&gt;.
		/// </summary>
		public VODPackageList(IEnumerable<int> collection) : base(collection)
		{ }
	}
	#endregion
	#region AccesspointType
	/// <summary>
	/// Constant set of five access point kinds. Name and Value are identical for each member.
	/// </summary>
	[DebuggerDisplay("{Name}")]
	public sealed class AccesspointType
	{
		public static readonly AccesspointType Undefined = null;
		public static readonly AccesspointType PassionPoint = new AccesspointType("PassionPoint", "PassionPoint");
		public static readonly AccesspointType HiddenDefault = new AccesspointType("HiddenDefault", "HiddenDefault");
		public static readonly AccesspointType Page = new AccesspointType("Page", "Page");
		public static readonly AccesspointType PageGroup = new AccesspointType("PageGroup", "PageGroup");
		public static readonly AccesspointType SubPage = new AccesspointType("SubPage", "SubPage");
		private AccesspointType(string name, string value)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}
		internal string Value { get; }
		public string Name { get; }
		public override string ToString() => "AccesspointType." + Name;
		/// <summary>
		/// The order here is the declaration order of the constants, and the list must stay after
		/// them for the same initialization-order reason as the other Values lists.
		/// </summary>
		public static readonly IEnumerable<AccesspointType> Values = new List<AccesspointType>() { PassionPoint, HiddenDefault, Page, PageGroup, SubPage }.AsReadOnly();
	}
	#endregion
	#region T_SwimlaneDef
	/// <summary>
	/// Definition of a swimlane: how its items are queried, how many are shown, optional start and
	/// end tiles, client cache bounds and content wall options. The nested classes give typed names
	/// for query and tile strings, which the string properties below can convert to and from.
	/// </summary>
	public class T_SwimlaneDef
	{
		#region PropertyNames
		internal const string PropertyName = "Name";
		internal const string PropertyExternalId = "ExternalID";
		internal const string PropertyDisplayNames = "DisplayNames";
		internal const string PropertyItemQueryType = "ItemQueryType";
		internal const string PropertyItemQueryName = "ItemQueryName";
		internal const string PropertyItemQueryParameters = "ItemQueryParameters";
		internal const string PropertyStaticTileList = "StaticTileList";
		internal const string PropertyItemDisplayLimit = "ItemDisplayLimit";
		internal const string PropertyPageSize = "PageSize";
		internal const string PropertyStartTileName = "StartTileName";
		internal const string PropertyStartTileParameters = "StartTileParameters";
		internal const string PropertyStartTileDisplayNames = "StartTileDisplayNames";
		internal const string PropertyStartTileImage = "StartTileImage";
		internal const string PropertyEndTileName = "EndTileName";
		internal const string PropertyEndTileParameters = "EndTileParameters";
		internal const string PropertyEndTileDisplayNames = "EndTileDisplayNames";
		internal const string PropertyEndTileImage = "EndTileImage";
		internal const string PropertyMinClientCacheMinutes = "minClientCacheMinutes";
		internal const string PropertyMaxClientCacheMinutes = "maxClientCacheMinutes";
		internal const string PropertyOptInRequired = "OptInRequired";
		internal const string PropertyUiLanguage = "UI_language";
		internal const string PropertyShowIfEmpty = "ShowIfEmpty";
		internal const string PropertyShouldBeHandledAsHeroBanner = "HandleAsHerobanner";
		internal const string PropertyContentWall = "ContentWall";
		internal const string PropertyClientUiClass = "ClientUIClass";
		#endregion
		#region ClientSwimlaneItemQueryNameEnum
		/// <summary>
		/// Unlike the top-level constant sets, this one converts implicitly to and from its
		/// external string and compares directly with strings.
		/// </summary>
		public sealed class ClientSwimlaneItemQueryNameEnum
		{
			public static readonly ClientSwimlaneItemQueryNameEnum Undefined = null;
			public static readonly ClientSwimlaneItemQueryNameEnum UC01CW = new ClientSwimlaneItemQueryNameEnum("UC01CW", "UC01CW");
			public static readonly ClientSwimlaneItemQueryNameEnum APP_CW_01 = new ClientSwimlaneItemQueryNameEnum("APP_CW_01", "APP_CW_01");
			public static readonly ClientSwimlaneItemQueryNameEnum UC02PVRL = new ClientSwimlaneItemQueryNameEnum("UC02PVRL", "UC02PVRL");
			public static readonly ClientSwimlaneItemQueryNameEnum UC03FXCH = new ClientSwimlaneItemQueryNameEnum("UC03FXCH", "UC03FXCH");
			public static readonly ClientSwimlaneItemQueryNameEnum UC04RNTL = new ClientSwimlaneItemQueryNameEnum("UC04RNTL", "UC04RNTL");
			public static readonly ClientSwimlaneItemQueryNameEnum UC05VodCat = new ClientSwimlaneItemQueryNameEnum("UC05VodCat", "UC05VodCat");
			public static readonly ClientSwimlaneItemQueryNameEnum UC06WishList = new ClientSwimlaneItemQueryNameEnum("UC06WishList", "UC06WishList");
			public static readonly ClientSwimlaneItemQueryNameEnum UC07AppList = new ClientSwimlaneItemQueryNameEnum("UC07AppList", "UC07AppList");
			public static readonly ClientSwimlaneItemQueryNameEnum UC08PageLink = new ClientSwimlaneItemQueryNameEnum("UC08PageLink", "UC08PageLink");
			public static readonly ClientSwimlaneItemQueryNameEnum UC09GenreFXCH = new ClientSwimlaneItemQueryNameEnum("UC09GenreFXCH", "UC09GenreFXCH");
			public static readonly ClientSwimlaneItemQueryNameEnum UC10SysNotif = new ClientSwimlaneItemQueryNameEnum("UC10SysNotif", "UC10SysNotif");
			public static readonly ClientSwimlaneItemQueryNameEnum UC11ReplayChannelPageLink = new ClientSwimlaneItemQueryNameEnum("UC11ReplayChannelPageLink", "UC11ReplayChannelPageLink");
			public static readonly ClientSwimlaneItemQueryNameEnum UC12AppListEdito = new ClientSwimlaneItemQueryNameEnum("UC12AppListEdito", "UC12AppListEdito");
			public static readonly ClientSwimlaneItemQueryNameEnum UC13NetflixSL = new ClientSwimlaneItemQueryNameEnum("UC13NetflixSL", "UC13NetflixSL");
			public static readonly ClientSwimlaneItemQueryNameEnum UC14SearchButton = new ClientSwimlaneItemQueryNameEnum("UC14SearchButton", "UC14SearchButton");
			/// <summary>
			/// The second argument is the external value used by every conversion and string
			/// comparison below. Here each BTAValue equals its Name.
			/// </summary>
			private ClientSwimlaneItemQueryNameEnum(string name, string btaValue)
			{
				Name = name ?? throw new ArgumentNullException(nameof(name));
				BTAValue = btaValue ?? throw new ArgumentNullException(nameof(btaValue));
			}
			internal string BTAValue { get; }
			public string Name { get; }
			/// <summary>
			/// Delegates to object.Equals, so equality stays reference identity. Because each
			/// constant exists once, equal instances are the same instance.
			/// </summary>
			public override bool Equals(object obj)
			{
				return base.Equals(obj);
			}
			/// <summary>
			/// Compares by external value and accepts nulls on either side. With null and null it
			/// returns true. With UC01CW and null, "UC01CW" is compared with a null string and the
			/// result is false.
			/// </summary>
			public static bool AreEqual(ClientSwimlaneItemQueryNameEnum one, ClientSwimlaneItemQueryNameEnum other)
			{
				// Casting to Object makes this a reference test for null. A bare null could
				// otherwise match the string overloads of == declared below.
				if ((Object)one == null)
				{
					return ((Object)other == null);
				}
				return (one.BTAValue == other?.BTAValue);
			}
			/// <summary>
			/// A null instance converts to a null string, so Undefined becomes null.
			/// </summary>
			public static implicit operator string(ClientSwimlaneItemQueryNameEnum item) => item?.BTAValue;
			/// <summary>
			/// Null maps back to null (Undefined). Any other string must match a BTAValue exactly
			/// and case-sensitively, or First throws InvalidOperationException, for example for
			/// "uc01cw".
			/// </summary>
			public static implicit operator ClientSwimlaneItemQueryNameEnum(string item)
			{
				if (item == null) { return null; }
				return Values.First(e => e.BTAValue == item);
			}
			/// <summary>
			/// Compares against the external value, not Name. A null instance equals only a null
			/// string.
			/// </summary>
			public static bool operator ==(ClientSwimlaneItemQueryNameEnum enumValue, string stringValue) => (enumValue?.BTAValue == stringValue);
			public static bool operator !=(ClientSwimlaneItemQueryNameEnum enumValue, string stringValue) => !(enumValue == stringValue);
			/// <summary>
			/// The reversed-operand forms delegate to the forms above, so argument order does not
			/// change the result.
			/// </summary>
			public static bool operator ==(string stringValue, ClientSwimlaneItemQueryNameEnum enumValue) => (enumValue == stringValue);
			public static bool operator !=(string stringValue, ClientSwimlaneItemQueryNameEnum enumValue) => (enumValue != stringValue);
			/// <summary>
			/// Returns Name alone, without the type prefix that the top-level constant sets add.
			/// </summary>
			public override string ToString() => Name;
			/// <summary>
			/// Because all fifteen external values differ, the string conversion matches at most
			/// one member whatever the order of this list.
			/// </summary>
			public static readonly IEnumerable<ClientSwimlaneItemQueryNameEnum> Values = new List<ClientSwimlaneItemQueryNameEnum>() { UC01CW, APP_CW_01, UC02PVRL, UC03FXCH, UC04RNTL, UC05VodCat, UC06WishList, UC07AppList, UC08PageLink, UC09GenreFXCH, UC10SysNotif, UC11ReplayChannelPageLink, UC12AppListEdito, UC13NetflixSL, UC14SearchButton }.AsReadOnly();
		}
		#endregion
		/// <summary>
		/// Constant set for end tiles. It has no Undefined member, but a null string still converts
		/// to a null reference. Its members share external values with StartTileNameEnum except for
		/// the first one.
		/// </summary>
		public sealed class EndTileNameEnum
		{
			public static readonly EndTileNameEnum NoEnd = new EndTileNameEnum("NoEnd", "noEnd");
			/// <summary>
			/// Name and external value differ here: PictureInGuide converts to and from "PiG", and
			/// GoToEpg to and from "goGrid".
			/// </summary>
			public static readonly EndTileNameEnum PictureInGuide = new EndTileNameEnum("PictureInGuide", "PiG");
			public static readonly EndTileNameEnum GoToEpg = new EndTileNameEnum("GoToEpg", "goGrid");
			public static readonly EndTileNameEnum GoToRecordings = new EndTileNameEnum("GoToRecordings", "goRecordings");
			public static readonly EndTileNameEnum GoToVodCategory = new EndTileNameEnum("GoToVodCategory", "goVodCategory");
			public static readonly EndTileNameEnum GoToRentals = new EndTileNameEnum("GoToRentals", "goRentals");
			public static readonly EndTileNameEnum GoToNetflix = new EndTileNameEnum("GoToNetflix", "goNetflix");
			public static readonly EndTileNameEnum GoToContentWall = new EndTileNameEnum("GoToContentWall", "goContentWall");
			public static readonly EndTileNameEnum GoToPage = new EndTileNameEnum("GoToPage", "goPage");
			private EndTileNameEnum(string name, string btaValue)
			{
				Name = name ?? throw new ArgumentNullException(nameof(name));
				BTAValue = btaValue ?? throw new ArgumentNullException(nameof(btaValue));
			}
			internal string BTAValue { get; }
			public string Name { get; }
			public override bool Equals(object obj)
			{
				return base.Equals(obj);
			}
			/// <summary>
			/// Same null rules as the other AreEqual: two nulls are equal, and one null makes the
			/// result false.
			/// </summary>
			public static bool AreEqual(EndTileNameEnum one, EndTileNameEnum other)
			{
				if ((Object)one == null)
				{
					return ((Object)other == null);
				}
				return (one.BTAValue == other?.BTAValue);
			}
			public static implicit operator string(EndTileNameEnum item) => item?.BTAValue;
			/// <summary>
			/// Strings outside the nine values in Values, including display names such as "NoEnd",
			/// make First throw InvalidOperationException.
			/// </summary>
			public static implicit operator EndTileNameEnum(string item)
			{
				if (item == null) { return null; }
				return Values.First(e => e.BTAValue == item);
			}
			/// <summary>
			/// Compares with the external value. GoToEpg == "goGrid" is true, while GoToEpg ==
			/// "GoToEpg" is false.
			/// </summary>
			public static bool operator ==(EndTileNameEnum enumValue, string stringValue) => (enumValue?.BTAValue == stringValue);
			public static bool operator !=(EndTileNameEnum enumValue, string stringValue) => !(enumValue == stringValue);
			public static bool operator ==(string stringValue, EndTileNameEnum enumValue) => (enumValue == stringValue);
			public static bool operator !=(string stringValue, EndTileNameEnum enumValue) => (enumValue != stringValue);
			public override string ToString() => Name;
			public static readonly IEnumerable<EndTileNameEnum> Values = new List<EndTileNameEnum>() { NoEnd, PictureInGuide, GoToEpg, GoToRecordings, GoToVodCategory, GoToRentals, GoToNetflix, GoToContentWall, GoToPage }.AsReadOnly();
		}
		#region StartTileNameEnum
		/// <summary>
		/// Mirror of EndTileNameEnum for start tiles. The first member is NoStart ("noStart"), and
		/// the other eight share names and external values with the end tile set.
		/// </summary>
		public sealed class StartTileNameEnum
		{
			public static readonly StartTileNameEnum NoStart = new StartTileNameEnum("NoStart", "noStart");
			public static readonly StartTileNameEnum PictureInGuide = new StartTileNameEnum("PictureInGuide", "PiG");
			public static readonly StartTileNameEnum GoToEpg = new StartTileNameEnum("GoToEpg", "goGrid");
			public static readonly StartTileNameEnum GoToRecordings = new StartTileNameEnum("GoToRecordings", "goRecordings");
			public static readonly StartTileNameEnum GoToVodCategory = new StartTileNameEnum("GoToVodCategory", "goVodCategory");
			public static readonly StartTileNameEnum GoToRentals = new StartTileNameEnum("GoToRentals", "goRentals");
			public static readonly StartTileNameEnum GoToNetflix = new StartTileNameEnum("GoToNetflix", "goNetflix");
			public static readonly StartTileNameEnum GoToContentWall = new StartTileNameEnum("GoToContentWall", "goContentWall");
			public static readonly StartTileNameEnum GoToPage = new StartTileNameEnum("GoToPage", "goPage");
			private StartTileNameEnum(string name, string btaValue)
			{
				Name = name ?? throw new ArgumentNullException(nameof(name));
				BTAValue = btaValue ?? throw new ArgumentNullException(nameof(btaValue));
			}
			internal string BTAValue { get; }
			public string Name { get; }
			public override bool Equals(object obj)
			{
				return base.Equals(obj);
			}
			public static bool AreEqual(StartTileNameEnum one, StartTileNameEnum other)
			{
				if ((Object)one == null)
				{
					return ((Object)other == null);
				}
				return (one.BTAValue == other?.BTAValue);
			}
			public static implicit operator string(StartTileNameEnum item) => item?.BTAValue;
			/// <summary>
			/// Null yields null. Unknown strings throw InvalidOperationException from First.
			/// </summary>
			public static implicit operator StartTileNameEnum(string item)
			{
				if (item == null) { return null; }
				return Values.First(e => e.BTAValue == item);
			}
			/// <summary>
			/// A null instance compared with a null string gives true. A null instance compared
			/// with any non-null string gives false.
			/// </summary>
			public static bool operator ==(StartTileNameEnum enumValue, string stringValue) => (enumValue?.BTAValue == stringValue);
			public static bool operator !=(StartTileNameEnum enumValue, string stringValue) => !(enumValue == stringValue);
			public static bool operator ==(string stringValue, StartTileNameEnum enumValue) => (enumValue == stringValue);
			public static bool operator !=(string stringValue, StartTileNameEnum enumValue) => (enumValue != stringValue);
			public override string ToString() => Name;
			public static readonly IEnumerable<StartTileNameEnum> Values = new List<StartTileNameEnum>() { NoStart, PictureInGuide, GoToEpg, GoToRecordings, GoToVodCategory, GoToRentals, GoToNetflix, GoToContentWall, GoToPage }.AsReadOnly();
		}
		#endregion
		/// <summary>
		/// The properties below pair with the PropertyNames constants above, in the same order.
		/// </summary>
		public string Name { get; set; }
		public string ExternalID { get; set; }
		public T_DisplayNames DisplayNames { get; set; }
		/// <summary>
		/// The typed query kind. ItemQueryName below is a plain string that is not checked against
		/// any constant set here.
		/// </summary>
		public ItemQueryTypeEnum ItemQueryType { get; set; }
		public string ItemQueryName { get; set; }
		public T_QueryParameters ItemQueryParameters { get; set; }
		public T_StaticTileList StaticTileList { get; set; }
		/// <summary>
		/// ItemDisplayLimit is an int that reads 0 when unset, while PageSize is nullable and can
		/// be absent.
		/// </summary>
		public int ItemDisplayLimit { get; set; }
		public int? PageSize { get; set; }
		/// <summary>
		/// Tile names are stored as strings. Assigning one of the nested tile constants stores its
		/// external value through the implicit conversion, for example "goGrid" for GoToEpg.
		/// </summary>
		public string StartTileName { get; set; }
		public T_QueryParameters StartTileParameters { get; set; }
		public T_DisplayNames StartTileDisplayNames { get; set; }
		public string StartTileImage { get; set; }
		public string EndTileName { get; set; }
		public T_QueryParameters EndTileParameters { get; set; }
		public T_DisplayNames EndTileDisplayNames { get; set; }
		public string EndTileImage { get; set; }
		/// <summary>
		/// The two cache bounds are independent ints, and each reads 0 when unset.
		/// </summary>
		public int MinClientCacheMinutes { get; set; }
		public int MaxClientCacheMinutes { get; set; }
		public bool OptInRequired { get; set; }
		public string UiLanguage { get; set; }
		/// <summary>
		/// Marked Obsolete, so any code that reads or writes ShowIfEmpty gets a compiler warning.
		/// </summary>
		[Obsolete]
		public bool? ShowIfEmpty { get; set; }
		/// <summary>
		/// Nullable, so false and "not given" remain distinct.
		/// </summary>
		public bool? ShouldBeHandledAsHeroBanner { get; set; }
		public T_ContentWall ContentWall { get; set; }
		public string ClientUiClass { get; set; }
	}
	#endregion
	#region ItemQueryTypeEnum
	/// <summary>
	/// Constant set of query kinds. It has no string conversions or string comparison operators, so
	/// code compares its members by reference. ToString adds the type prefix.
	/// </summary>
	public sealed class ItemQueryTypeEnum
	{
		public static readonly ItemQueryTypeEnum Undefined = null;
		public static readonly ItemQueryTypeEnum Client = new ItemQueryTypeEnum("Client", "Client");
		public static readonly ItemQueryTypeEnum TA = new ItemQueryTypeEnum("TA", "TA");
		public static readonly ItemQueryTypeEnum BEP = new ItemQueryTypeEnum("BEP", "BEP");
		public static readonly ItemQueryTypeEnum Banner = new ItemQueryTypeEnum("Banner", "Banner");
		public static readonly ItemQueryTypeEnum CMS = new ItemQueryTypeEnum("CMS", "CMS");
		public static readonly ItemQueryTypeEnum ClientSelector = new ItemQueryTypeEnum("ClientSelector", "ClientSelector");
		private ItemQueryTypeEnum(string name, string value)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			BTAValue = value ?? throw new ArgumentNullException(nameof(value));
		}
		internal string BTAValue { get; }
		public string Name { get; }
		public override string ToString() => "ItemQueryTypeEnum." + Name;
		public static readonly IEnumerable<ItemQueryTypeEnum> Values = new List<ItemQueryTypeEnum>() { Client, TA, BEP, Banner, CMS, ClientSelector }.AsReadOnly();
	}
	#endregion
	#region T_Accesspoint
	/// <summary>
	/// Describes an access point: its kind, sort position, localized names, posters, swimlane
	/// references, super genres and group identifier.
	/// </summary>
	public class T_Accesspoint
	{
		#region PropertyNames
		internal const string PropertyName = "Name";
		/// <summary>
		/// The constant keeps its name as spelled, and its value matches the ExternalId property.
		/// </summary>
		internal const string PropertyExternald = "ExternalID";
		internal const string PropertyAccesspointType = "AccesspointType";
		internal const string PropertyListSort = "ListSort";
		internal const string PropertyDisplayNames = "DisplayNames";
		internal const string PropertyApPosters = "apPosters";
		internal const string PropertyApSwimLanes = "apSwimLanes";
		internal const string PropertySuperGenres = "SuperGenres";
		internal const string PropertyAccessPointGroupId = "apGroupID";
		#endregion
		public string Name { get; set; }
		public string ExternalId { get; set; }
		public AccesspointType AccesspointType { get; set; }
		/// <summary>
		/// ListSort is an int that reads 0 when never set.
		/// </summary>
		public int ListSort { get; set; }
		public T_DisplayNames DisplayNames { get; set; }
		public T_LanguagePosters ApPosters { get; set; }
		public T_SwimlaneRefs ApSwimLanes { get; set; }
		/// <summary>
		/// Typed as IList&lt;string&gt;, so any list implementation can be assigned. It is null
		/// until set.
		/// </summary>
		public IList<string> SuperGenres { get; set; }
		public string AccessPointGroupId { get; set; }
	}
	#endregion
	#region T_AccesspointList
	/// <summary>
	/// List of access points. Each element pairs with the "Accesspoint" name.
	/// </summary>
	public class T_AccesspointList : List<T_Accesspoint>
	{
		#region PropertyNames
		internal const string PropertyListItem = "Accesspoint";
		#endregion
		public T_AccesspointList()
			: base()
		{ }
		/// <summary>
		/// Copies the given access points. A null collection throws ArgumentNullException.
		/// </summary>
		public T_AccesspointList(IEnumerable<T_Accesspoint> collection) : base(collection)
		{ }
	}
	#endregion
	#region T_ContentWall
	/// <summary>
	/// The content wall is itself a list of sort options, each paired with the "Option" name.
	/// </summary>
	public class T_ContentWall : List<T_ContentWallSortOption>
	{
		#region PropertyNames
		internal const string PropertyListItem = "Option";
		#endregion
		public T_ContentWall()
			: base()
		{ }
		public T_ContentWall(IEnumerable<T_ContentWallSortOption> collection) : base(collection)
		{ }
	}
	#endregion
	#region T_ContentWallSortOption
	/// <summary>
	/// One sort option of a content wall, with its own query kind, query name, parameters and page
	/// size.
	/// </summary>
	public class T_ContentWallSortOption
	{
		#region PropertyNames
		internal const string PropertyIsDefault = "isDefault";
		internal const string PropertyOptionSortOrder = "OptionSortOrder";
		internal const string PropertyDisplayNames = "DisplayNames";
		internal const string PropertyItemQueryType = "ItemQueryType";
		internal const string PropertyItemQueryName = "ItemQueryName";
		internal const string PropertyUseSwimlaneQueryParameters = "UseSwimlaneQueryParameters";
		internal const string PropertyItemQueryParameters = "ItemQueryParameters";
		internal const string PropertyPageSize = "PageSize";
		#endregion
		/// <summary>
		/// Nothing in this class limits how many options in a wall set IsDefault.
		/// </summary>
		public bool IsDefault { get; set; }
		public int OptionSortOrder { get; set; }
		public T_DisplayNames DisplayNames { get; set; }
		public ItemQueryTypeEnum ItemQueryType { get; set; }
		public string ItemQueryName { get; set; }
		/// <summary>
		/// This flag sits next to a separate ItemQueryParameters value. The class stores both
		/// without relating them.
		/// </summary>
		public bool UseSwimlaneQueryParameters { get; set; }
		public T_QueryParameters ItemQueryParameters { get; set; }
		/// <summary>
		/// Nullable, like the swimlane PageSize, so an option can leave its page size unstated.
		/// </summary>
		public int? PageSize { get; set; }
	}
	#endregion
	#region T_LanguagePoster
	/// <summary>
	/// A poster name paired with a language. Both external names are lowercase.
	/// </summary>
	public class T_LanguagePoster
	{
		#region PropertyNames
		internal const string PropertyName = "name";
		internal const string PropertyLanguage = "language";
		#endregion
		public string Name { get; set; }
		public string Language { get; set; }
	}
	#endregion
	#region T_LanguagePosters
	/// <summary>
	/// List of language posters. Each element pairs with the "Poster" name.
	/// </summary>
	public class T_LanguagePosters : List<T_LanguagePoster>
	{
		#region PropertyNames
		internal const string PropertyListItem = "Poster";
		#endregion
		public T_LanguagePosters()
			: base()
		{ }
		/// <summary>
		/// Copies the given posters into a new list. A null collection throws
		/// ArgumentNullException.
		/// </summary>
		public T_LanguagePosters(IEnumerable<T_LanguagePoster> collection) : base(collection)
		{ }
	}
	#endregion
}
