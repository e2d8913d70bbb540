/*
 * Maps attribute field names on the Java side to fixed integer identifiers, so that C# code can
 * refer to them through the nested R2.Attr class. Each constant pairs a Register attribute, whose
 * string is the Java field name, with a public const int. Both classes are registered against Java
 * type names with DoNotGenerateAcw set, so no Android callable wrapper is generated for them. The
 * values rise by exactly one from 2130968577 to 2130968855 across 279 constants, ordered by their
 * registered names. There is no state, no method and no call order; every member of Attr is a
 * compile-time constant.
 */
using System;
using Android.Runtime;

namespace Com.Airbnb.Paris
{
	/// <summary>
	/// This is the Android resource designer intended to make binding Android projects easier.
	/// </summary>
	[Register ("com/airbnb/paris/R2", DoNotGenerateAcw=true)]
	public sealed partial class R2 : Java.Lang.Object
	{
		[Register ("com/airbnb/paris/R2$attr", DoNotGenerateAcw=true)]
		public sealed partial class Attr : Java.Lang.Object
		{
			/// <summary>
			/// ActionBarDivider holds the lowest value in the run, 2130968577. Every later constant
			/// equals this value plus its zero-based position, so WindowNoTitle at position 278
			/// gives 2130968577 + 278 = 2130968855. To keep the run contiguous, a constant inserted
			/// in sorted position needs every value after it raised by one.
			/// </summary>
			[Register ("actionBarDivider")]
			public const int ActionBarDivider = 2130968577;

			/// <summary>
			/// The Register string, not the C# identifier, carries the Java-side field name. Here
			/// actionBarItemBackground becomes ActionBarItemBackground by capitalizing the first
			/// letter. Renaming the C# constant leaves the Java mapping intact, while editing the
			/// string changes which Java field the member binds to.
			/// </summary>
			[Register ("actionBarItemBackground")]
			public const int ActionBarItemBackground = 2130968578;

			/// <summary>
			/// Because these are const fields, the C# compiler copies 2130968579 into each calling
			/// assembly at build time. A caller built against one value keeps that value even if
			/// this file later changes, so any edit here needs every consumer rebuilt.
			/// </summary>
			[Register ("actionBarPopupTheme")]
			public const int ActionBarPopupTheme = 2130968579;

			/// <summary>
			/// Values stay below int.MaxValue. The largest, 2130968855, leaves 2147483647 −
			/// 2130968855 = 16514792 of headroom, so every literal fits a signed 32-bit int without
			/// a cast or wraparound, and all of them are positive.
			/// </summary>
			[Register ("actionBarSize")]
			public const int ActionBarSize = 2130968580;

			[Register ("actionBarSplitStyle")]
			public const int ActionBarSplitStyle = 2130968581;

			[Register ("actionBarStyle")]
			public const int ActionBarStyle = 2130968582;

			[Register ("actionBarTabBarStyle")]
			public const int ActionBarTabBarStyle = 2130968583;

			[Register ("actionBarTabStyle")]
			public const int ActionBarTabStyle = 2130968584;

			/// <summary>
			/// Order follows the registered strings character by character. actionBarTabStyle
			/// precedes actionBarTabTextStyle because S sorts before T at the first point where
			/// they differ, and the values 2130968584 and 2130968585 follow the same order.
			/// </summary>
			[Register ("actionBarTabTextStyle")]
			public const int ActionBarTabTextStyle = 2130968585;

			[Register ("actionBarTheme")]
			public const int ActionBarTheme = 2130968586;

			[Register ("actionBarWidgetTheme")]
			public const int ActionBarWidgetTheme = 2130968587;

			[Register ("actionButtonStyle")]
			public const int ActionButtonStyle = 2130968588;

			[Register ("actionDropDownStyle")]
			public const int ActionDropDownStyle = 2130968589;

			[Register ("actionLayout")]
			public const int ActionLayout = 2130968590;

			[Register ("actionMenuTextAppearance")]
			public const int ActionMenuTextAppearance = 2130968591;

			/// <summary>
			/// As compile-time constants, these values can serve as switch case labels and as
			/// attribute arguments. Since no two are equal, a switch that lists several of them
			/// never hits a duplicate-label error.
			/// </summary>
			[Register ("actionMenuTextColor")]
			public const int ActionMenuTextColor = 2130968592;

			[Register ("actionModeBackground")]
			public const int ActionModeBackground = 2130968593;

			[Register ("actionModeCloseButtonStyle")]
			public const int ActionModeCloseButtonStyle = 2130968594;

			[Register ("actionModeCloseDrawable")]
			public const int ActionModeCloseDrawable = 2130968595;

			[Register ("actionModeCopyDrawable")]
			public const int ActionModeCopyDrawable = 2130968596;

			[Register ("actionModeCutDrawable")]
			public const int ActionModeCutDrawable = 2130968597;

			[Register ("actionModeFindDrawable")]
			public const int ActionModeFindDrawable = 2130968598;

			[Register ("actionModePasteDrawable")]
			public const int ActionModePasteDrawable = 2130968599;

			[Register ("actionModePopupWindowStyle")]
			public const int ActionModePopupWindowStyle = 2130968600;

			[Register ("actionModeSelectAllDrawable")]
			public const int ActionModeSelectAllDrawable = 2130968601;

			[Register ("actionModeShareDrawable")]
			public const int ActionModeShareDrawable = 2130968602;

			[Register ("actionModeSplitBackground")]
			public const int ActionModeSplitBackground = 2130968603;

			[Register ("actionModeStyle")]
			public const int ActionModeStyle = 2130968604;

			/// <summary>
			/// actionModeWebSearchDrawable lands after actionModeStyle because W sorts after S. Its
			/// value, 2130968605, is 28 above ActionBarDivider, matching its place as the
			/// twenty-ninth constant.
			/// </summary>
			[Register ("actionModeWebSearchDrawable")]
			public const int ActionModeWebSearchDrawable = 2130968605;

			[Register ("actionOverflowButtonStyle")]
			public const int ActionOverflowButtonStyle = 2130968606;

			[Register ("actionOverflowMenuStyle")]
			public const int ActionOverflowMenuStyle = 2130968607;

			[Register ("actionProviderClass")]
			public const int ActionProviderClass = 2130968608;

			[Register ("actionViewClass")]
			public const int ActionViewClass = 2130968609;

			[Register ("activityChooserViewStyle")]
			public const int ActivityChooserViewStyle = 2130968610;

			[Register ("alertDialogButtonGroupStyle")]
			public const int AlertDialogButtonGroupStyle = 2130968611;

			[Register ("alertDialogCenterButtons")]
			public const int AlertDialogCenterButtons = 2130968612;

			[Register ("alertDialogStyle")]
			public const int AlertDialogStyle = 2130968613;

			[Register ("alertDialogTheme")]
			public const int AlertDialogTheme = 2130968614;

			[Register ("allowStacking")]
			public const int AllowStacking = 2130968615;

			/// <summary>
			/// A name that is a prefix of another sorts first, so alpha at 2130968616 comes
			/// directly before alphabeticModifiers at 2130968617. The same rule places color before
			/// colorAccent and buttonStyle before buttonStyleSmall further down.
			/// </summary>
			[Register ("alpha")]
			public const int Alpha = 2130968616;

			[Register ("alphabeticModifiers")]
			public const int AlphabeticModifiers = 2130968617;

			[Register ("arrowHeadLength")]
			public const int ArrowHeadLength = 2130968618;

			[Register ("arrowShaftLength")]
			public const int ArrowShaftLength = 2130968619;

			[Register ("autoCompleteTextViewStyle")]
			public const int AutoCompleteTextViewStyle = 2130968620;

			/// <summary>
			/// autoSizeMaxTextSize precedes autoSizeMinTextSize because, after the shared prefix
			/// autoSizeM, a sorts before i. The pair takes 2130968621 and 2130968622.
			/// </summary>
			[Register ("autoSizeMaxTextSize")]
			public const int AutoSizeMaxTextSize = 2130968621;

			[Register ("autoSizeMinTextSize")]
			public const int AutoSizeMinTextSize = 2130968622;

			[Register ("autoSizePresetSizes")]
			public const int AutoSizePresetSizes = 2130968623;

			[Register ("autoSizeStepGranularity")]
			public const int AutoSizeStepGranularity = 2130968624;

			[Register ("autoSizeTextType")]
			public const int AutoSizeTextType = 2130968625;

			[Register ("background")]
			public const int Background = 2130968626;

			[Register ("backgroundSplit")]
			public const int BackgroundSplit = 2130968627;

			[Register ("backgroundStacked")]
			public const int BackgroundStacked = 2130968628;

			[Register ("backgroundTint")]
			public const int BackgroundTint = 2130968629;

			[Register ("backgroundTintMode")]
			public const int BackgroundTintMode = 2130968630;

			/// <summary>
			/// barLength follows backgroundTintMode because r sorts after a at the second
			/// character. The whole run of names starting with b goes from Background at 2130968626
			/// through ButtonTintMode at 2130968645.
			/// </summary>
			[Register ("barLength")]
			public const int BarLength = 2130968631;

			[Register ("borderlessButtonStyle")]
			public const int BorderlessButtonStyle = 2130968632;

			[Register ("buttonBarButtonStyle")]
			public const int ButtonBarButtonStyle = 2130968633;

			[Register ("buttonBarNegativeButtonStyle")]
			public const int ButtonBarNegativeButtonStyle = 2130968634;

			[Register ("buttonBarNeutralButtonStyle")]
			public const int ButtonBarNeutralButtonStyle = 2130968635;

			[Register ("buttonBarPositiveButtonStyle")]
			public const int ButtonBarPositiveButtonStyle = 2130968636;

			[Register ("buttonBarStyle")]
			public const int ButtonBarStyle = 2130968637;

			/// <summary>
			/// buttonBarStyle at 2130968637 precedes buttonCompat at 2130968638. After the shared
			/// prefix button, the comparison reaches B against C, and letters are compared by their
			/// character codes.
			/// </summary>
			[Register ("buttonCompat")]
			public const int ButtonCompat = 2130968638;

			[Register ("buttonGravity")]
			public const int ButtonGravity = 2130968639;

			[Register ("buttonIconDimen")]
			public const int ButtonIconDimen = 2130968640;

			[Register ("buttonPanelSideLayout")]
			public const int ButtonPanelSideLayout = 2130968641;

			[Register ("buttonStyle")]
			public const int ButtonStyle = 2130968642;

			[Register ("buttonStyleSmall")]
			public const int ButtonStyleSmall = 2130968643;

			[Register ("buttonTint")]
			public const int ButtonTint = 2130968644;

			[Register ("buttonTintMode")]
			public const int ButtonTintMode = 2130968645;

			[Register ("checkboxStyle")]
			public const int CheckboxStyle = 2130968646;

			[Register ("checkedTextViewStyle")]
			public const int CheckedTextViewStyle = 2130968647;

			[Register ("closeIcon")]
			public const int CloseIcon = 2130968648;

			[Register ("closeItemLayout")]
			public const int CloseItemLayout = 2130968649;

			[Register ("collapseContentDescription")]
			public const int CollapseContentDescription = 2130968650;

			[Register ("collapseIcon")]
			public const int CollapseIcon = 2130968651;

			/// <summary>
			/// Within the body of Attr, the simple name Color resolves to this int constant rather
			/// than to any type called Color. A type of that name used there would need its
			/// namespace written out, and Layout, Menu, Theme and Font behave the same way.
			/// </summary>
			[Register ("color")]
			public const int Color = 2130968652;

			[Register ("colorAccent")]
			public const int ColorAccent = 2130968653;

			[Register ("colorBackgroundFloating")]
			public const int ColorBackgroundFloating = 2130968654;

			[Register ("colorButtonNormal")]
			public const int ColorButtonNormal = 2130968655;

			[Register ("colorControlActivated")]
			public const int ColorControlActivated = 2130968656;

			[Register ("colorControlHighlight")]
			public const int ColorControlHighlight = 2130968657;

			[Register ("colorControlNormal")]
			public const int ColorControlNormal = 2130968658;

			[Register ("colorError")]
			public const int ColorError = 2130968659;

			[Register ("colorPrimary")]
			public const int ColorPrimary = 2130968660;

			[Register ("colorPrimaryDark")]
			public const int ColorPrimaryDark = 2130968661;

			[Register ("colorSwitchThumbNormal")]
			public const int ColorSwitchThumbNormal = 2130968662;

			[Register ("commitIcon")]
			public const int CommitIcon = 2130968663;

			[Register ("contentDescription")]
			public const int ContentDescription = 2130968664;

			[Register ("contentInsetEnd")]
			public const int ContentInsetEnd = 2130968665;

			[Register ("contentInsetEndWithActions")]
			public const int ContentInsetEndWithActions = 2130968666;

			[Register ("contentInsetLeft")]
			public const int ContentInsetLeft = 2130968667;

			[Register ("contentInsetRight")]
			public const int ContentInsetRight = 2130968668;

			[Register ("contentInsetStart")]
			public const int ContentInsetStart = 2130968669;

			[Register ("contentInsetStartWithNavigation")]
			public const int ContentInsetStartWithNavigation = 2130968670;

			/// <summary>
			/// contentInsetStartWithNavigation at 2130968670 and controlBackground at 2130968671
			/// share the prefix cont. They differ at the fifth letter, where e sorts before r.
			/// </summary>
			[Register ("controlBackground")]
			public const int ControlBackground = 2130968671;

			[Register ("customNavigationLayout")]
			public const int CustomNavigationLayout = 2130968672;

			[Register ("defaultQueryHint")]
			public const int DefaultQueryHint = 2130968673;

			[Register ("dialogCornerRadius")]
			public const int DialogCornerRadius = 2130968674;

			[Register ("dialogPreferredPadding")]
			public const int DialogPreferredPadding = 2130968675;

			[Register ("dialogTheme")]
			public const int DialogTheme = 2130968676;

			[Register ("displayOptions")]
			public const int DisplayOptions = 2130968677;

			[Register ("divider")]
			public const int Divider = 2130968678;

			[Register ("dividerHorizontal")]
			public const int DividerHorizontal = 2130968679;

			[Register ("dividerPadding")]
			public const int DividerPadding = 2130968680;

			[Register ("dividerVertical")]
			public const int DividerVertical = 2130968681;

			[Register ("drawableBottomCompat")]
			public const int DrawableBottomCompat = 2130968682;

			[Register ("drawableEndCompat")]
			public const int DrawableEndCompat = 2130968683;

			[Register ("drawableLeftCompat")]
			public const int DrawableLeftCompat = 2130968684;

			[Register ("drawableRightCompat")]
			public const int DrawableRightCompat = 2130968685;

			[Register ("drawableSize")]
			public const int DrawableSize = 2130968686;

			[Register ("drawableStartCompat")]
			public const int DrawableStartCompat = 2130968687;

			[Register ("drawableTint")]
			public const int DrawableTint = 2130968688;

			[Register ("drawableTintMode")]
			public const int DrawableTintMode = 2130968689;

			[Register ("drawableTopCompat")]
			public const int DrawableTopCompat = 2130968690;

			[Register ("drawerArrowStyle")]
			public const int DrawerArrowStyle = 2130968691;

			/// <summary>
			/// Sorting is by character code, not case-insensitive. dropDownListViewStyle
			/// (2130968692) comes before dropdownListPreferredItemHeight (2130968693) because
			/// uppercase D has a lower code than lowercase d, although a case-insensitive sort
			/// would put dropdownListPreferredItemHeight first, since p precedes v.
			/// </summary>
			[Register ("dropDownListViewStyle")]
			public const int DropDownListViewStyle = 2130968692;

			[Register ("dropdownListPreferredItemHeight")]
			public const int DropdownListPreferredItemHeight = 2130968693;

			[Register ("editTextBackground")]
			public const int EditTextBackground = 2130968694;

			[Register ("editTextColor")]
			public const int EditTextColor = 2130968695;

			[Register ("editTextStyle")]
			public const int EditTextStyle = 2130968696;

			[Register ("elevation")]
			public const int Elevation = 2130968697;

			[Register ("expandActivityOverflowButtonDrawable")]
			public const int ExpandActivityOverflowButtonDrawable = 2130968698;

			[Register ("firstBaselineToTopHeight")]
			public const int FirstBaselineToTopHeight = 2130968699;

			/// <summary>
			/// font at 2130968700 heads the run of eleven names starting with font, which ends at
			/// fontWeight, 2130968710. The difference of 10 across eleven entries confirms there
			/// are no gaps among them.
			/// </summary>
			[Register ("font")]
			public const int Font = 2130968700;

			[Register ("fontFamily")]
			public const int FontFamily = 2130968701;

			[Register ("fontProviderAuthority")]
			public const int FontProviderAuthority = 2130968702;

			[Register ("fontProviderCerts")]
			public const int FontProviderCerts = 2130968703;

			[Register ("fontProviderFetchStrategy")]
			public const int FontProviderFetchStrategy = 2130968704;

			[Register ("fontProviderFetchTimeout")]
			public const int FontProviderFetchTimeout = 2130968705;

			[Register ("fontProviderPackage")]
			public const int FontProviderPackage = 2130968706;

			[Register ("fontProviderQuery")]
			public const int FontProviderQuery = 2130968707;

			[Register ("fontStyle")]
			public const int FontStyle = 2130968708;

			[Register ("fontVariationSettings")]
			public const int FontVariationSettings = 2130968709;

			[Register ("fontWeight")]
			public const int FontWeight = 2130968710;

			[Register ("gapBetweenBars")]
			public const int GapBetweenBars = 2130968711;

			[Register ("goIcon")]
			public const int GoIcon = 2130968712;

			[Register ("height")]
			public const int Height = 2130968713;

			[Register ("hideOnContentScroll")]
			public const int HideOnContentScroll = 2130968714;

			[Register ("homeAsUpIndicator")]
			public const int HomeAsUpIndicator = 2130968715;

			[Register ("homeLayout")]
			public const int HomeLayout = 2130968716;

			[Register ("icon")]
			public const int Icon = 2130968717;

			[Register ("iconTint")]
			public const int IconTint = 2130968718;

			[Register ("iconTintMode")]
			public const int IconTintMode = 2130968719;

			/// <summary>
			/// iconifiedByDefault sorts after iconTintMode because uppercase T, code 84, is lower
			/// than lowercase i, code 105. A case-insensitive order would swap these two and move
			/// each value by one.
			/// </summary>
			[Register ("iconifiedByDefault")]
			public const int IconifiedByDefault = 2130968720;

			[Register ("ignoreLayoutWidthAndHeight")]
			public const int IgnoreLayoutWidthAndHeight = 2130968721;

			[Register ("imageButtonStyle")]
			public const int ImageButtonStyle = 2130968722;

			[Register ("indeterminateProgressStyle")]
			public const int IndeterminateProgressStyle = 2130968723;

			[Register ("initialActivityCount")]
			public const int InitialActivityCount = 2130968724;

			[Register ("isLightTheme")]
			public const int IsLightTheme = 2130968725;

			[Register ("itemPadding")]
			public const int ItemPadding = 2130968726;

			[Register ("lastBaselineToBottomHeight")]
			public const int LastBaselineToBottomHeight = 2130968727;

			[Register ("layout")]
			public const int Layout = 2130968728;

			[Register ("lineHeight")]
			public const int LineHeight = 2130968729;

			[Register ("listChoiceBackgroundIndicator")]
			public const int ListChoiceBackgroundIndicator = 2130968730;

			[Register ("listChoiceIndicatorMultipleAnimated")]
			public const int ListChoiceIndicatorMultipleAnimated = 2130968731;

			[Register ("listChoiceIndicatorSingleAnimated")]
			public const int ListChoiceIndicatorSingleAnimated = 2130968732;

			[Register ("listDividerAlertDialog")]
			public const int ListDividerAlertDialog = 2130968733;

			[Register ("listItemLayout")]
			public const int ListItemLayout = 2130968734;

			[Register ("listLayout")]
			public const int ListLayout = 2130968735;

			[Register ("listMenuViewStyle")]
			public const int ListMenuViewStyle = 2130968736;

			[Register ("listPopupWindowStyle")]
			public const int ListPopupWindowStyle = 2130968737;

			[Register ("listPreferredItemHeight")]
			public const int ListPreferredItemHeight = 2130968738;

			[Register ("listPreferredItemHeightLarge")]
			public const int ListPreferredItemHeightLarge = 2130968739;

			[Register ("listPreferredItemHeightSmall")]
			public const int ListPreferredItemHeightSmall = 2130968740;

			[Register ("listPreferredItemPaddingEnd")]
			public const int ListPreferredItemPaddingEnd = 2130968741;

			[Register ("listPreferredItemPaddingLeft")]
			public const int ListPreferredItemPaddingLeft = 2130968742;

			[Register ("listPreferredItemPaddingRight")]
			public const int ListPreferredItemPaddingRight = 2130968743;

			[Register ("listPreferredItemPaddingStart")]
			public const int ListPreferredItemPaddingStart = 2130968744;

			[Register ("logo")]
			public const int Logo = 2130968745;

			[Register ("logoDescription")]
			public const int LogoDescription = 2130968746;

			[Register ("maxButtonHeight")]
			public const int MaxButtonHeight = 2130968747;

			[Register ("measureWithLargestChild")]
			public const int MeasureWithLargestChild = 2130968748;

			[Register ("menu")]
			public const int Menu = 2130968749;

			[Register ("multiChoiceItemLayout")]
			public const int MultiChoiceItemLayout = 2130968750;

			[Register ("navigationContentDescription")]
			public const int NavigationContentDescription = 2130968751;

			[Register ("navigationIcon")]
			public const int NavigationIcon = 2130968752;

			[Register ("navigationMode")]
			public const int NavigationMode = 2130968753;

			[Register ("numericModifiers")]
			public const int NumericModifiers = 2130968754;

			[Register ("overlapAnchor")]
			public const int OverlapAnchor = 2130968755;

			[Register ("paddingBottomNoButtons")]
			public const int PaddingBottomNoButtons = 2130968756;

			/// <summary>
			/// The four padding names sort by the letter after the prefix: B, E, S, then T. This
			/// gives 2130968756 through 2130968759 with no gap.
			/// </summary>
			[Register ("paddingEnd")]
			public const int PaddingEnd = 2130968757;

			[Register ("paddingStart")]
			public const int PaddingStart = 2130968758;

			[Register ("paddingTopNoTitle")]
			public const int PaddingTopNoTitle = 2130968759;

			[Register ("panelBackground")]
			public const int PanelBackground = 2130968760;

			[Register ("panelMenuListTheme")]
			public const int PanelMenuListTheme = 2130968761;

			[Register ("panelMenuListWidth")]
			public const int PanelMenuListWidth = 2130968762;

			[Register ("popupMenuStyle")]
			public const int PopupMenuStyle = 2130968763;

			[Register ("popupTheme")]
			public const int PopupTheme = 2130968764;

			[Register ("popupWindowStyle")]
			public const int PopupWindowStyle = 2130968765;

			[Register ("preserveIconSpacing")]
			public const int PreserveIconSpacing = 2130968766;

			[Register ("progressBarPadding")]
			public const int ProgressBarPadding = 2130968767;

			[Register ("progressBarStyle")]
			public const int ProgressBarStyle = 2130968768;

			/// <summary>
			/// Neighbouring constants always differ by exactly one, so the number of names between
			/// any two entries is their value difference minus one. From QueryBackground at
			/// 2130968769 to QueryHint at 2130968770 there are none.
			/// </summary>
			[Register ("queryBackground")]
			public const int QueryBackground = 2130968769;

			[Register ("queryHint")]
			public const int QueryHint = 2130968770;

			[Register ("radioButtonStyle")]
			public const int RadioButtonStyle = 2130968771;

			[Register ("ratingBarStyle")]
			public const int RatingBarStyle = 2130968772;

			[Register ("ratingBarStyleIndicator")]
			public const int RatingBarStyleIndicator = 2130968773;

			[Register ("ratingBarStyleSmall")]
			public const int RatingBarStyleSmall = 2130968774;

			[Register ("searchHintIcon")]
			public const int SearchHintIcon = 2130968775;

			[Register ("searchIcon")]
			public const int SearchIcon = 2130968776;

			[Register ("searchViewStyle")]
			public const int SearchViewStyle = 2130968777;

			[Register ("seekBarStyle")]
			public const int SeekBarStyle = 2130968778;

			[Register ("selectableItemBackground")]
			public const int SelectableItemBackground = 2130968779;

			[Register ("selectableItemBackgroundBorderless")]
			public const int SelectableItemBackgroundBorderless = 2130968780;

			[Register ("showAsAction")]
			public const int ShowAsAction = 2130968781;

			[Register ("showDividers")]
			public const int ShowDividers = 2130968782;

			[Register ("showText")]
			public const int ShowText = 2130968783;

			[Register ("showTitle")]
			public const int ShowTitle = 2130968784;

			[Register ("singleChoiceItemLayout")]
			public const int SingleChoiceItemLayout = 2130968785;

			[Register ("spinBars")]
			public const int SpinBars = 2130968786;

			[Register ("spinnerDropDownItemStyle")]
			public const int SpinnerDropDownItemStyle = 2130968787;

			[Register ("spinnerStyle")]
			public const int SpinnerStyle = 2130968788;

			[Register ("splitTrack")]
			public const int SplitTrack = 2130968789;

			[Register ("srcCompat")]
			public const int SrcCompat = 2130968790;

			/// <summary>
			/// The Register string state_above_anchor keeps its underscores, while the C# name
			/// drops them and capitalizes each part. The Java name therefore cannot be rebuilt from
			/// the identifier and must be read from the attribute. It sorts before subMenuArrow
			/// because t precedes u at the second letter.
			/// </summary>
			[Register ("state_above_anchor")]
			public const int StateAboveAnchor = 2130968791;

			[Register ("subMenuArrow")]
			public const int SubMenuArrow = 2130968792;

			[Register ("submitBackground")]
			public const int SubmitBackground = 2130968793;

			[Register ("subtitle")]
			public const int Subtitle = 2130968794;

			[Register ("subtitleTextAppearance")]
			public const int SubtitleTextAppearance = 2130968795;

			[Register ("subtitleTextColor")]
			public const int SubtitleTextColor = 2130968796;

			[Register ("subtitleTextStyle")]
			public const int SubtitleTextStyle = 2130968797;

			[Register ("suggestionRowLayout")]
			public const int SuggestionRowLayout = 2130968798;

			[Register ("switchMinWidth")]
			public const int SwitchMinWidth = 2130968799;

			[Register ("switchPadding")]
			public const int SwitchPadding = 2130968800;

			[Register ("switchStyle")]
			public const int SwitchStyle = 2130968801;

			[Register ("switchTextAppearance")]
			public const int SwitchTextAppearance = 2130968802;

			/// <summary>
			/// textAllCaps at 2130968803 opens the run of names starting with text. The sixth
			/// letter decides its place before textAppearanceLargePopupMenu, since l sorts before
			/// p.
			/// </summary>
			[Register ("textAllCaps")]
			public const int TextAllCaps = 2130968803;

			[Register ("textAppearanceLargePopupMenu")]
			public const int TextAppearanceLargePopupMenu = 2130968804;

			[Register ("textAppearanceListItem")]
			public const int TextAppearanceListItem = 2130968805;

			[Register ("textAppearanceListItemSecondary")]
			public const int TextAppearanceListItemSecondary = 2130968806;

			[Register ("textAppearanceListItemSmall")]
			public const int TextAppearanceListItemSmall = 2130968807;

			[Register ("textAppearancePopupMenuHeader")]
			public const int TextAppearancePopupMenuHeader = 2130968808;

			[Register ("textAppearanceSearchResultSubtitle")]
			public const int TextAppearanceSearchResultSubtitle = 2130968809;

			[Register ("textAppearanceSearchResultTitle")]
			public const int TextAppearanceSearchResultTitle = 2130968810;

			[Register ("textAppearanceSmallPopupMenu")]
			public const int TextAppearanceSmallPopupMenu = 2130968811;

			[Register ("textColorAlertDialogListItem")]
			public const int TextColorAlertDialogListItem = 2130968812;

			[Register ("textColorSearchUrl")]
			public const int TextColorSearchUrl = 2130968813;

			[Register ("textLocale")]
			public const int TextLocale = 2130968814;

			/// <summary>
			/// Theme sits at 2130968815, position 238 counted from zero. The following thickness
			/// and thumbTextPadding differ from it at the third letter (e, i, u), which fixes the
			/// order 2130968815, 2130968816, 2130968817.
			/// </summary>
			[Register ("theme")]
			public const int Theme = 2130968815;

			[Register ("thickness")]
			public const int Thickness = 2130968816;

			[Register ("thumbTextPadding")]
			public const int ThumbTextPadding = 2130968817;

			[Register ("thumbTint")]
			public const int ThumbTint = 2130968818;

			[Register ("thumbTintMode")]
			public const int ThumbTintMode = 2130968819;

			[Register ("tickMark")]
			public const int TickMark = 2130968820;

			[Register ("tickMarkTint")]
			public const int TickMarkTint = 2130968821;

			[Register ("tickMarkTintMode")]
			public const int TickMarkTintMode = 2130968822;

			[Register ("tint")]
			public const int Tint = 2130968823;

			[Register ("tintMode")]
			public const int TintMode = 2130968824;

			[Register ("title")]
			public const int Title = 2130968825;

			[Register ("titleMargin")]
			public const int TitleMargin = 2130968826;

			[Register ("titleMarginBottom")]
			public const int TitleMarginBottom = 2130968827;

			[Register ("titleMarginEnd")]
			public const int TitleMarginEnd = 2130968828;

			[Register ("titleMarginStart")]
			public const int TitleMarginStart = 2130968829;

			[Register ("titleMarginTop")]
			public const int TitleMarginTop = 2130968830;

			/// <summary>
			/// titleMargins (2130968831) follows titleMarginTop (2130968830) rather than sitting
			/// next to titleMargin (2130968826). The lowercase s after the shared prefix has a
			/// higher code than the uppercase B, E, S and T of the four side-specific names.
			/// </summary>
			[Register ("titleMargins")]
			public const int TitleMargins = 2130968831;

			[Register ("titleTextAppearance")]
			public const int TitleTextAppearance = 2130968832;

			[Register ("titleTextColor")]
			public const int TitleTextColor = 2130968833;

			[Register ("titleTextStyle")]
			public const int TitleTextStyle = 2130968834;

			[Register ("toolbarNavigationButtonStyle")]
			public const int ToolbarNavigationButtonStyle = 2130968835;

			[Register ("toolbarStyle")]
			public const int ToolbarStyle = 2130968836;

			[Register ("tooltipForegroundColor")]
			public const int TooltipForegroundColor = 2130968837;

			[Register ("tooltipFrameBackground")]
			public const int TooltipFrameBackground = 2130968838;

			[Register ("tooltipText")]
			public const int TooltipText = 2130968839;

			[Register ("track")]
			public const int Track = 2130968840;

			[Register ("trackTint")]
			public const int TrackTint = 2130968841;

			[Register ("trackTintMode")]
			public const int TrackTintMode = 2130968842;

			/// <summary>
			/// ttcIndex sorts after trackTintMode because its second letter, t, follows r. Its
			/// value, 2130968843, is twelve below the final constant, consistent with the twelve
			/// names after it, all starting with v or w.
			/// </summary>
			[Register ("ttcIndex")]
			public const int TtcIndex = 2130968843;

			[Register ("viewInflaterClass")]
			public const int ViewInflaterClass = 2130968844;

			[Register ("voiceIcon")]
			public const int VoiceIcon = 2130968845;

			[Register ("windowActionBar")]
			public const int WindowActionBar = 2130968846;

			[Register ("windowActionBarOverlay")]
			public const int WindowActionBarOverlay = 2130968847;

			[Register ("windowActionModeOverlay")]
			public const int WindowActionModeOverlay = 2130968848;

			[Register ("windowFixedHeightMajor")]
			public const int WindowFixedHeightMajor = 2130968849;

			[Register ("windowFixedHeightMinor")]
			public const int WindowFixedHeightMinor = 2130968850;

			/// <summary>
			/// Within the windowFixed group, H precedes W, and Major precedes Minor because a comes
			/// before i. This yields 2130968849 to 2130968852 in that order.
			/// </summary>
			[Register ("windowFixedWidthMajor")]
			public const int WindowFixedWidthMajor = 2130968851;

			[Register ("windowFixedWidthMinor")]
			public const int WindowFixedWidthMinor = 2130968852;

			[Register ("windowMinWidthMajor")]
			public const int WindowMinWidthMajor = 2130968853;

			[Register ("windowMinWidthMinor")]
			public const int WindowMinWidthMinor = 2130968854;

			/// <summary>
			/// WindowNoTitle holds the highest value, 2130968855, and closes the run. With 279
			/// constants starting at 2130968577, any value a caller receives outside 2130968577
			/// through 2130968855 matches no constant in Attr.
			/// </summary>
			[Register ("windowNoTitle")]
			public const int WindowNoTitle = 2130968855;
		}
	}
}
