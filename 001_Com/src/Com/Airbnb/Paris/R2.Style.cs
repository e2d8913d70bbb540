using System;
using Android.Runtime;

namespace Com.Airbnb.Paris
{
	/// <java-name>
	/// com/airbnb/paris/R2
	/// </java-name>
	[global::Android.Runtime.Register ("com/airbnb/paris/R2", DoNotGenerateAcw=true)]
	public sealed partial class R2 : global::Java.Lang.Object {
		/// <java-name>
		/// com/airbnb/paris/R2$style
		/// </java-name>
		[global::Android.Runtime.Register ("com/airbnb/paris/R2$style", DoNotGenerateAcw=true)]
		public sealed partial class Style : global::Java.Lang.Object {
			/// <java-name>
			/// AlertDialog_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("AlertDialog_AppCompat")]
			public const int AlertDialogAppCompat = 2132082689;

			/// <java-name>
			/// AlertDialog_AppCompat_Light
			/// </java-name>
			[global::Android.Runtime.Register ("AlertDialog_AppCompat_Light")]
			public const int AlertDialogAppCompatLight = 2132082690;

			/// <java-name>
			/// Animation_AppCompat_Dialog
			/// </java-name>
			[global::Android.Runtime.Register ("Animation_AppCompat_Dialog")]
			public const int AnimationAppCompatDialog = 2132082691;

			/// <java-name>
			/// Animation_AppCompat_DropDownUp
			/// </java-name>
			[global::Android.Runtime.Register ("Animation_AppCompat_DropDownUp")]
			public const int AnimationAppCompatDropDownUp = 2132082692;

			/// <java-name>
			/// Animation_AppCompat_Tooltip
			/// </java-name>
			[global::Android.Runtime.Register ("Animation_AppCompat_Tooltip")]
			public const int AnimationAppCompatTooltip = 2132082693;

			/// <java-name>
			/// Base_AlertDialog_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("Base_AlertDialog_AppCompat")]
			public const int BaseAlertDialogAppCompat = 2132082694;

			/// <java-name>
			/// Base_AlertDialog_AppCompat_Light
			/// </java-name>
			[global::Android.Runtime.Register ("Base_AlertDialog_AppCompat_Light")]
			public const int BaseAlertDialogAppCompatLight = 2132082695;

			/// <java-name>
			/// Base_Animation_AppCompat_Dialog
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Animation_AppCompat_Dialog")]
			public const int BaseAnimationAppCompatDialog = 2132082696;

			/// <java-name>
			/// Base_Animation_AppCompat_DropDownUp
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Animation_AppCompat_DropDownUp")]
			public const int BaseAnimationAppCompatDropDownUp = 2132082697;

			/// <java-name>
			/// Base_Animation_AppCompat_Tooltip
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Animation_AppCompat_Tooltip")]
			public const int BaseAnimationAppCompatTooltip = 2132082698;

			/// <java-name>
			/// Base_DialogWindowTitleBackground_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("Base_DialogWindowTitleBackground_AppCompat")]
			public const int BaseDialogWindowTitleBackgroundAppCompat = 2132082699;

			/// <java-name>
			/// Base_DialogWindowTitle_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("Base_DialogWindowTitle_AppCompat")]
			public const int BaseDialogWindowTitleAppCompat = 2132082700;

			/// <java-name>
			/// Base_TextAppearance_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat")]
			public const int BaseTextAppearanceAppCompat = 2132082701;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Body1
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Body1")]
			public const int BaseTextAppearanceAppCompatBody1 = 2132082702;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Body2
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Body2")]
			public const int BaseTextAppearanceAppCompatBody2 = 2132082703;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Button
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Button")]
			public const int BaseTextAppearanceAppCompatButton = 2132082704;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Caption
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Caption")]
			public const int BaseTextAppearanceAppCompatCaption = 2132082705;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Display1
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Display1")]
			public const int BaseTextAppearanceAppCompatDisplay1 = 2132082706;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Display2
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Display2")]
			public const int BaseTextAppearanceAppCompatDisplay2 = 2132082707;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Display3
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Display3")]
			public const int BaseTextAppearanceAppCompatDisplay3 = 2132082708;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Display4
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Display4")]
			public const int BaseTextAppearanceAppCompatDisplay4 = 2132082709;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Headline
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Headline")]
			public const int BaseTextAppearanceAppCompatHeadline = 2132082710;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Inverse")]
			public const int BaseTextAppearanceAppCompatInverse = 2132082711;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Large
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Large")]
			public const int BaseTextAppearanceAppCompatLarge = 2132082712;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Large_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Large_Inverse")]
			public const int BaseTextAppearanceAppCompatLargeInverse = 2132082713;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Large
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Large")]
			public const int BaseTextAppearanceAppCompatLightWidgetPopupMenuLarge = 2132082714;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Small
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Small")]
			public const int BaseTextAppearanceAppCompatLightWidgetPopupMenuSmall = 2132082715;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Medium
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Medium")]
			public const int BaseTextAppearanceAppCompatMedium = 2132082716;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Medium_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Medium_Inverse")]
			public const int BaseTextAppearanceAppCompatMediumInverse = 2132082717;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Menu
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Menu")]
			public const int BaseTextAppearanceAppCompatMenu = 2132082718;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_SearchResult
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_SearchResult")]
			public const int BaseTextAppearanceAppCompatSearchResult = 2132082719;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_SearchResult_Subtitle
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_SearchResult_Subtitle")]
			public const int BaseTextAppearanceAppCompatSearchResultSubtitle = 2132082720;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_SearchResult_Title
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_SearchResult_Title")]
			public const int BaseTextAppearanceAppCompatSearchResultTitle = 2132082721;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Small
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Small")]
			public const int BaseTextAppearanceAppCompatSmall = 2132082722;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Small_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Small_Inverse")]
			public const int BaseTextAppearanceAppCompatSmallInverse = 2132082723;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Subhead
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Subhead")]
			public const int BaseTextAppearanceAppCompatSubhead = 2132082724;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Subhead_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Subhead_Inverse")]
			public const int BaseTextAppearanceAppCompatSubheadInverse = 2132082725;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Title
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Title")]
			public const int BaseTextAppearanceAppCompatTitle = 2132082726;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Title_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Title_Inverse")]
			public const int BaseTextAppearanceAppCompatTitleInverse = 2132082727;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Tooltip
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Tooltip")]
			public const int BaseTextAppearanceAppCompatTooltip = 2132082728;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Widget_ActionBar_Menu
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Widget_ActionBar_Menu")]
			public const int BaseTextAppearanceAppCompatWidgetActionBarMenu = 2132082729;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle")]
			public const int BaseTextAppearanceAppCompatWidgetActionBarSubtitle = 2132082730;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse")]
			public const int BaseTextAppearanceAppCompatWidgetActionBarSubtitleInverse = 2132082731;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Widget_ActionBar_Title
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Widget_ActionBar_Title")]
			public const int BaseTextAppearanceAppCompatWidgetActionBarTitle = 2132082732;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse")]
			public const int BaseTextAppearanceAppCompatWidgetActionBarTitleInverse = 2132082733;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Widget_ActionMode_Subtitle
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Widget_ActionMode_Subtitle")]
			public const int BaseTextAppearanceAppCompatWidgetActionModeSubtitle = 2132082734;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Widget_ActionMode_Title
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Widget_ActionMode_Title")]
			public const int BaseTextAppearanceAppCompatWidgetActionModeTitle = 2132082735;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Widget_Button
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Widget_Button")]
			public const int BaseTextAppearanceAppCompatWidgetButton = 2132082736;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Widget_Button_Borderless_Colored
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Widget_Button_Borderless_Colored")]
			public const int BaseTextAppearanceAppCompatWidgetButtonBorderlessColored = 2132082737;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Widget_Button_Colored
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Widget_Button_Colored")]
			public const int BaseTextAppearanceAppCompatWidgetButtonColored = 2132082738;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Widget_Button_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Widget_Button_Inverse")]
			public const int BaseTextAppearanceAppCompatWidgetButtonInverse = 2132082739;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Widget_DropDownItem
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Widget_DropDownItem")]
			public const int BaseTextAppearanceAppCompatWidgetDropDownItem = 2132082740;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Widget_PopupMenu_Header
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Widget_PopupMenu_Header")]
			public const int BaseTextAppearanceAppCompatWidgetPopupMenuHeader = 2132082741;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Widget_PopupMenu_Large
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Widget_PopupMenu_Large")]
			public const int BaseTextAppearanceAppCompatWidgetPopupMenuLarge = 2132082742;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Widget_PopupMenu_Small
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Widget_PopupMenu_Small")]
			public const int BaseTextAppearanceAppCompatWidgetPopupMenuSmall = 2132082743;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Widget_Switch
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Widget_Switch")]
			public const int BaseTextAppearanceAppCompatWidgetSwitch = 2132082744;

			/// <java-name>
			/// Base_TextAppearance_AppCompat_Widget_TextView_SpinnerItem
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_AppCompat_Widget_TextView_SpinnerItem")]
			public const int BaseTextAppearanceAppCompatWidgetTextViewSpinnerItem = 2132082745;

			/// <java-name>
			/// Base_TextAppearance_Widget_AppCompat_ExpandedMenu_Item
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_Widget_AppCompat_ExpandedMenu_Item")]
			public const int BaseTextAppearanceWidgetAppCompatExpandedMenuItem = 2132082746;

			/// <java-name>
			/// Base_TextAppearance_Widget_AppCompat_Toolbar_Subtitle
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_Widget_AppCompat_Toolbar_Subtitle")]
			public const int BaseTextAppearanceWidgetAppCompatToolbarSubtitle = 2132082747;

			/// <java-name>
			/// Base_TextAppearance_Widget_AppCompat_Toolbar_Title
			/// </java-name>
			[global::Android.Runtime.Register ("Base_TextAppearance_Widget_AppCompat_Toolbar_Title")]
			public const int BaseTextAppearanceWidgetAppCompatToolbarTitle = 2132082748;

			/// <java-name>
			/// Base_ThemeOverlay_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("Base_ThemeOverlay_AppCompat")]
			public const int BaseThemeOverlayAppCompat = 2132082749;

			/// <java-name>
			/// Base_ThemeOverlay_AppCompat_ActionBar
			/// </java-name>
			[global::Android.Runtime.Register ("Base_ThemeOverlay_AppCompat_ActionBar")]
			public const int BaseThemeOverlayAppCompatActionBar = 2132082750;

			/// <java-name>
			/// Base_ThemeOverlay_AppCompat_Dark
			/// </java-name>
			[global::Android.Runtime.Register ("Base_ThemeOverlay_AppCompat_Dark")]
			public const int BaseThemeOverlayAppCompatDark = 2132082751;

			/// <java-name>
			/// Base_ThemeOverlay_AppCompat_Dark_ActionBar
			/// </java-name>
			[global::Android.Runtime.Register ("Base_ThemeOverlay_AppCompat_Dark_ActionBar")]
			public const int BaseThemeOverlayAppCompatDarkActionBar = 2132082752;

			/// <java-name>
			/// Base_ThemeOverlay_AppCompat_Dialog
			/// </java-name>
			[global::Android.Runtime.Register ("Base_ThemeOverlay_AppCompat_Dialog")]
			public const int BaseThemeOverlayAppCompatDialog = 2132082753;

			/// <java-name>
			/// Base_ThemeOverlay_AppCompat_Dialog_Alert
			/// </java-name>
			[global::Android.Runtime.Register ("Base_ThemeOverlay_AppCompat_Dialog_Alert")]
			public const int BaseThemeOverlayAppCompatDialogAlert = 2132082754;

			/// <java-name>
			/// Base_ThemeOverlay_AppCompat_Light
			/// </java-name>
			[global::Android.Runtime.Register ("Base_ThemeOverlay_AppCompat_Light")]
			public const int BaseThemeOverlayAppCompatLight = 2132082755;

			/// <java-name>
			/// Base_Theme_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Theme_AppCompat")]
			public const int BaseThemeAppCompat = 2132082756;

			/// <java-name>
			/// Base_Theme_AppCompat_CompactMenu
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Theme_AppCompat_CompactMenu")]
			public const int BaseThemeAppCompatCompactMenu = 2132082757;

			/// <java-name>
			/// Base_Theme_AppCompat_Dialog
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Theme_AppCompat_Dialog")]
			public const int BaseThemeAppCompatDialog = 2132082758;

			/// <java-name>
			/// Base_Theme_AppCompat_DialogWhenLarge
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Theme_AppCompat_DialogWhenLarge")]
			public const int BaseThemeAppCompatDialogWhenLarge = 2132082759;

			/// <java-name>
			/// Base_Theme_AppCompat_Dialog_Alert
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Theme_AppCompat_Dialog_Alert")]
			public const int BaseThemeAppCompatDialogAlert = 2132082760;

			/// <java-name>
			/// Base_Theme_AppCompat_Dialog_FixedSize
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Theme_AppCompat_Dialog_FixedSize")]
			public const int BaseThemeAppCompatDialogFixedSize = 2132082761;

			/// <java-name>
			/// Base_Theme_AppCompat_Dialog_MinWidth
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Theme_AppCompat_Dialog_MinWidth")]
			public const int BaseThemeAppCompatDialogMinWidth = 2132082762;

			/// <java-name>
			/// Base_Theme_AppCompat_Light
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Theme_AppCompat_Light")]
			public const int BaseThemeAppCompatLight = 2132082763;

			/// <java-name>
			/// Base_Theme_AppCompat_Light_DarkActionBar
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Theme_AppCompat_Light_DarkActionBar")]
			public const int BaseThemeAppCompatLightDarkActionBar = 2132082764;

			/// <java-name>
			/// Base_Theme_AppCompat_Light_Dialog
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Theme_AppCompat_Light_Dialog")]
			public const int BaseThemeAppCompatLightDialog = 2132082765;

			/// <java-name>
			/// Base_Theme_AppCompat_Light_DialogWhenLarge
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Theme_AppCompat_Light_DialogWhenLarge")]
			public const int BaseThemeAppCompatLightDialogWhenLarge = 2132082766;

			/// <java-name>
			/// Base_Theme_AppCompat_Light_Dialog_Alert
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Theme_AppCompat_Light_Dialog_Alert")]
			public const int BaseThemeAppCompatLightDialogAlert = 2132082767;

			/// <java-name>
			/// Base_Theme_AppCompat_Light_Dialog_FixedSize
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Theme_AppCompat_Light_Dialog_FixedSize")]
			public const int BaseThemeAppCompatLightDialogFixedSize = 2132082768;

			/// <java-name>
			/// Base_Theme_AppCompat_Light_Dialog_MinWidth
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Theme_AppCompat_Light_Dialog_MinWidth")]
			public const int BaseThemeAppCompatLightDialogMinWidth = 2132082769;

			/// <java-name>
			/// Base_V21_ThemeOverlay_AppCompat_Dialog
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V21_ThemeOverlay_AppCompat_Dialog")]
			public const int BaseV21ThemeOverlayAppCompatDialog = 2132082770;

			/// <java-name>
			/// Base_V21_Theme_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V21_Theme_AppCompat")]
			public const int BaseV21ThemeAppCompat = 2132082771;

			/// <java-name>
			/// Base_V21_Theme_AppCompat_Dialog
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V21_Theme_AppCompat_Dialog")]
			public const int BaseV21ThemeAppCompatDialog = 2132082772;

			/// <java-name>
			/// Base_V21_Theme_AppCompat_Light
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V21_Theme_AppCompat_Light")]
			public const int BaseV21ThemeAppCompatLight = 2132082773;

			/// <java-name>
			/// Base_V21_Theme_AppCompat_Light_Dialog
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V21_Theme_AppCompat_Light_Dialog")]
			public const int BaseV21ThemeAppCompatLightDialog = 2132082774;

			/// <java-name>
			/// Base_V22_Theme_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V22_Theme_AppCompat")]
			public const int BaseV22ThemeAppCompat = 2132082775;

			/// <java-name>
			/// Base_V22_Theme_AppCompat_Light
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V22_Theme_AppCompat_Light")]
			public const int BaseV22ThemeAppCompatLight = 2132082776;

			/// <java-name>
			/// Base_V23_Theme_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V23_Theme_AppCompat")]
			public const int BaseV23ThemeAppCompat = 2132082777;

			/// <java-name>
			/// Base_V23_Theme_AppCompat_Light
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V23_Theme_AppCompat_Light")]
			public const int BaseV23ThemeAppCompatLight = 2132082778;

			/// <java-name>
			/// Base_V26_Theme_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V26_Theme_AppCompat")]
			public const int BaseV26ThemeAppCompat = 2132082779;

			/// <java-name>
			/// Base_V26_Theme_AppCompat_Light
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V26_Theme_AppCompat_Light")]
			public const int BaseV26ThemeAppCompatLight = 2132082780;

			/// <java-name>
			/// Base_V26_Widget_AppCompat_Toolbar
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V26_Widget_AppCompat_Toolbar")]
			public const int BaseV26WidgetAppCompatToolbar = 2132082781;

			/// <java-name>
			/// Base_V28_Theme_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V28_Theme_AppCompat")]
			public const int BaseV28ThemeAppCompat = 2132082782;

			/// <java-name>
			/// Base_V28_Theme_AppCompat_Light
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V28_Theme_AppCompat_Light")]
			public const int BaseV28ThemeAppCompatLight = 2132082783;

			/// <java-name>
			/// Base_V7_ThemeOverlay_AppCompat_Dialog
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V7_ThemeOverlay_AppCompat_Dialog")]
			public const int BaseV7ThemeOverlayAppCompatDialog = 2132082784;

			/// <java-name>
			/// Base_V7_Theme_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V7_Theme_AppCompat")]
			public const int BaseV7ThemeAppCompat = 2132082785;

			/// <java-name>
			/// Base_V7_Theme_AppCompat_Dialog
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V7_Theme_AppCompat_Dialog")]
			public const int BaseV7ThemeAppCompatDialog = 2132082786;

			/// <java-name>
			/// Base_V7_Theme_AppCompat_Light
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V7_Theme_AppCompat_Light")]
			public const int BaseV7ThemeAppCompatLight = 2132082787;

			/// <java-name>
			/// Base_V7_Theme_AppCompat_Light_Dialog
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V7_Theme_AppCompat_Light_Dialog")]
			public const int BaseV7ThemeAppCompatLightDialog = 2132082788;

			/// <java-name>
			/// Base_V7_Widget_AppCompat_AutoCompleteTextView
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V7_Widget_AppCompat_AutoCompleteTextView")]
			public const int BaseV7WidgetAppCompatAutoCompleteTextView = 2132082789;

			/// <java-name>
			/// Base_V7_Widget_AppCompat_EditText
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V7_Widget_AppCompat_EditText")]
			public const int BaseV7WidgetAppCompatEditText = 2132082790;

			/// <java-name>
			/// Base_V7_Widget_AppCompat_Toolbar
			/// </java-name>
			[global::Android.Runtime.Register ("Base_V7_Widget_AppCompat_Toolbar")]
			public const int BaseV7WidgetAppCompatToolbar = 2132082791;

			/// <java-name>
			/// Base_Widget_AppCompat_ActionBar
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_ActionBar")]
			public const int BaseWidgetAppCompatActionBar = 2132082792;

			/// <java-name>
			/// Base_Widget_AppCompat_ActionBar_Solid
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_ActionBar_Solid")]
			public const int BaseWidgetAppCompatActionBarSolid = 2132082793;

			/// <java-name>
			/// Base_Widget_AppCompat_ActionBar_TabBar
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_ActionBar_TabBar")]
			public const int BaseWidgetAppCompatActionBarTabBar = 2132082794;

			/// <java-name>
			/// Base_Widget_AppCompat_ActionBar_TabText
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_ActionBar_TabText")]
			public const int BaseWidgetAppCompatActionBarTabText = 2132082795;

			/// <java-name>
			/// Base_Widget_AppCompat_ActionBar_TabView
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_ActionBar_TabView")]
			public const int BaseWidgetAppCompatActionBarTabView = 2132082796;

			/// <java-name>
			/// Base_Widget_AppCompat_ActionButton
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_ActionButton")]
			public const int BaseWidgetAppCompatActionButton = 2132082797;

			/// <java-name>
			/// Base_Widget_AppCompat_ActionButton_CloseMode
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_ActionButton_CloseMode")]
			public const int BaseWidgetAppCompatActionButtonCloseMode = 2132082798;

			/// <java-name>
			/// Base_Widget_AppCompat_ActionButton_Overflow
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_ActionButton_Overflow")]
			public const int BaseWidgetAppCompatActionButtonOverflow = 2132082799;

			/// <java-name>
			/// Base_Widget_AppCompat_ActionMode
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_ActionMode")]
			public const int BaseWidgetAppCompatActionMode = 2132082800;

			/// <java-name>
			/// Base_Widget_AppCompat_ActivityChooserView
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_ActivityChooserView")]
			public const int BaseWidgetAppCompatActivityChooserView = 2132082801;

			/// <java-name>
			/// Base_Widget_AppCompat_AutoCompleteTextView
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_AutoCompleteTextView")]
			public const int BaseWidgetAppCompatAutoCompleteTextView = 2132082802;

			/// <java-name>
			/// Base_Widget_AppCompat_Button
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_Button")]
			public const int BaseWidgetAppCompatButton = 2132082803;

			/// <java-name>
			/// Base_Widget_AppCompat_ButtonBar
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_ButtonBar")]
			public const int BaseWidgetAppCompatButtonBar = 2132082804;

			/// <java-name>
			/// Base_Widget_AppCompat_ButtonBar_AlertDialog
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_ButtonBar_AlertDialog")]
			public const int BaseWidgetAppCompatButtonBarAlertDialog = 2132082805;

			/// <java-name>
			/// Base_Widget_AppCompat_Button_Borderless
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_Button_Borderless")]
			public const int BaseWidgetAppCompatButtonBorderless = 2132082806;

			/// <java-name>
			/// Base_Widget_AppCompat_Button_Borderless_Colored
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_Button_Borderless_Colored")]
			public const int BaseWidgetAppCompatButtonBorderlessColored = 2132082807;

			/// <java-name>
			/// Base_Widget_AppCompat_Button_ButtonBar_AlertDialog
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_Button_ButtonBar_AlertDialog")]
			public const int BaseWidgetAppCompatButtonButtonBarAlertDialog = 2132082808;

			/// <java-name>
			/// Base_Widget_AppCompat_Button_Colored
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_Button_Colored")]
			public const int BaseWidgetAppCompatButtonColored = 2132082809;

			/// <java-name>
			/// Base_Widget_AppCompat_Button_Small
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_Button_Small")]
			public const int BaseWidgetAppCompatButtonSmall = 2132082810;

			/// <java-name>
			/// Base_Widget_AppCompat_CompoundButton_CheckBox
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_CompoundButton_CheckBox")]
			public const int BaseWidgetAppCompatCompoundButtonCheckBox = 2132082811;

			/// <java-name>
			/// Base_Widget_AppCompat_CompoundButton_RadioButton
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_CompoundButton_RadioButton")]
			public const int BaseWidgetAppCompatCompoundButtonRadioButton = 2132082812;

			/// <java-name>
			/// Base_Widget_AppCompat_CompoundButton_Switch
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_CompoundButton_Switch")]
			public const int BaseWidgetAppCompatCompoundButtonSwitch = 2132082813;

			/// <java-name>
			/// Base_Widget_AppCompat_DrawerArrowToggle
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_DrawerArrowToggle")]
			public const int BaseWidgetAppCompatDrawerArrowToggle = 2132082814;

			/// <java-name>
			/// Base_Widget_AppCompat_DrawerArrowToggle_Common
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_DrawerArrowToggle_Common")]
			public const int BaseWidgetAppCompatDrawerArrowToggleCommon = 2132082815;

			/// <java-name>
			/// Base_Widget_AppCompat_DropDownItem_Spinner
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_DropDownItem_Spinner")]
			public const int BaseWidgetAppCompatDropDownItemSpinner = 2132082816;

			/// <java-name>
			/// Base_Widget_AppCompat_EditText
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_EditText")]
			public const int BaseWidgetAppCompatEditText = 2132082817;

			/// <java-name>
			/// Base_Widget_AppCompat_ImageButton
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_ImageButton")]
			public const int BaseWidgetAppCompatImageButton = 2132082818;

			/// <java-name>
			/// Base_Widget_AppCompat_Light_ActionBar
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_Light_ActionBar")]
			public const int BaseWidgetAppCompatLightActionBar = 2132082819;

			/// <java-name>
			/// Base_Widget_AppCompat_Light_ActionBar_Solid
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_Light_ActionBar_Solid")]
			public const int BaseWidgetAppCompatLightActionBarSolid = 2132082820;

			/// <java-name>
			/// Base_Widget_AppCompat_Light_ActionBar_TabBar
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_Light_ActionBar_TabBar")]
			public const int BaseWidgetAppCompatLightActionBarTabBar = 2132082821;

			/// <java-name>
			/// Base_Widget_AppCompat_Light_ActionBar_TabText
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_Light_ActionBar_TabText")]
			public const int BaseWidgetAppCompatLightActionBarTabText = 2132082822;

			/// <java-name>
			/// Base_Widget_AppCompat_Light_ActionBar_TabText_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_Light_ActionBar_TabText_Inverse")]
			public const int BaseWidgetAppCompatLightActionBarTabTextInverse = 2132082823;

			/// <java-name>
			/// Base_Widget_AppCompat_Light_ActionBar_TabView
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_Light_ActionBar_TabView")]
			public const int BaseWidgetAppCompatLightActionBarTabView = 2132082824;

			/// <java-name>
			/// Base_Widget_AppCompat_Light_PopupMenu
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_Light_PopupMenu")]
			public const int BaseWidgetAppCompatLightPopupMenu = 2132082825;

			/// <java-name>
			/// Base_Widget_AppCompat_Light_PopupMenu_Overflow
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_Light_PopupMenu_Overflow")]
			public const int BaseWidgetAppCompatLightPopupMenuOverflow = 2132082826;

			/// <java-name>
			/// Base_Widget_AppCompat_ListMenuView
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_ListMenuView")]
			public const int BaseWidgetAppCompatListMenuView = 2132082827;

			/// <java-name>
			/// Base_Widget_AppCompat_ListPopupWindow
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_ListPopupWindow")]
			public const int BaseWidgetAppCompatListPopupWindow = 2132082828;

			/// <java-name>
			/// Base_Widget_AppCompat_ListView
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_ListView")]
			public const int BaseWidgetAppCompatListView = 2132082829;

			/// <java-name>
			/// Base_Widget_AppCompat_ListView_DropDown
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_ListView_DropDown")]
			public const int BaseWidgetAppCompatListViewDropDown = 2132082830;

			/// <java-name>
			/// Base_Widget_AppCompat_ListView_Menu
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_ListView_Menu")]
			public const int BaseWidgetAppCompatListViewMenu = 2132082831;

			/// <java-name>
			/// Base_Widget_AppCompat_PopupMenu
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_PopupMenu")]
			public const int BaseWidgetAppCompatPopupMenu = 2132082832;

			/// <java-name>
			/// Base_Widget_AppCompat_PopupMenu_Overflow
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_PopupMenu_Overflow")]
			public const int BaseWidgetAppCompatPopupMenuOverflow = 2132082833;

			/// <java-name>
			/// Base_Widget_AppCompat_PopupWindow
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_PopupWindow")]
			public const int BaseWidgetAppCompatPopupWindow = 2132082834;

			/// <java-name>
			/// Base_Widget_AppCompat_ProgressBar
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_ProgressBar")]
			public const int BaseWidgetAppCompatProgressBar = 2132082835;

			/// <java-name>
			/// Base_Widget_AppCompat_ProgressBar_Horizontal
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_ProgressBar_Horizontal")]
			public const int BaseWidgetAppCompatProgressBarHorizontal = 2132082836;

			/// <java-name>
			/// Base_Widget_AppCompat_RatingBar
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_RatingBar")]
			public const int BaseWidgetAppCompatRatingBar = 2132082837;

			/// <java-name>
			/// Base_Widget_AppCompat_RatingBar_Indicator
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_RatingBar_Indicator")]
			public const int BaseWidgetAppCompatRatingBarIndicator = 2132082838;

			/// <java-name>
			/// Base_Widget_AppCompat_RatingBar_Small
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_RatingBar_Small")]
			public const int BaseWidgetAppCompatRatingBarSmall = 2132082839;

			/// <java-name>
			/// Base_Widget_AppCompat_SearchView
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_SearchView")]
			public const int BaseWidgetAppCompatSearchView = 2132082840;

			/// <java-name>
			/// Base_Widget_AppCompat_SearchView_ActionBar
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_SearchView_ActionBar")]
			public const int BaseWidgetAppCompatSearchViewActionBar = 2132082841;

			/// <java-name>
			/// Base_Widget_AppCompat_SeekBar
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_SeekBar")]
			public const int BaseWidgetAppCompatSeekBar = 2132082842;

			/// <java-name>
			/// Base_Widget_AppCompat_SeekBar_Discrete
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_SeekBar_Discrete")]
			public const int BaseWidgetAppCompatSeekBarDiscrete = 2132082843;

			/// <java-name>
			/// Base_Widget_AppCompat_Spinner
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_Spinner")]
			public const int BaseWidgetAppCompatSpinner = 2132082844;

			/// <java-name>
			/// Base_Widget_AppCompat_Spinner_Underlined
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_Spinner_Underlined")]
			public const int BaseWidgetAppCompatSpinnerUnderlined = 2132082845;

			/// <java-name>
			/// Base_Widget_AppCompat_TextView
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_TextView")]
			public const int BaseWidgetAppCompatTextView = 2132082846;

			/// <java-name>
			/// Base_Widget_AppCompat_TextView_SpinnerItem
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_TextView_SpinnerItem")]
			public const int BaseWidgetAppCompatTextViewSpinnerItem = 2132082847;

			/// <java-name>
			/// Base_Widget_AppCompat_Toolbar
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_Toolbar")]
			public const int BaseWidgetAppCompatToolbar = 2132082848;

			/// <java-name>
			/// Base_Widget_AppCompat_Toolbar_Button_Navigation
			/// </java-name>
			[global::Android.Runtime.Register ("Base_Widget_AppCompat_Toolbar_Button_Navigation")]
			public const int BaseWidgetAppCompatToolbarButtonNavigation = 2132082849;

			/// <java-name>
			/// Platform_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("Platform_AppCompat")]
			public const int PlatformAppCompat = 2132082850;

			/// <java-name>
			/// Platform_AppCompat_Light
			/// </java-name>
			[global::Android.Runtime.Register ("Platform_AppCompat_Light")]
			public const int PlatformAppCompatLight = 2132082851;

			/// <java-name>
			/// Platform_ThemeOverlay_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("Platform_ThemeOverlay_AppCompat")]
			public const int PlatformThemeOverlayAppCompat = 2132082852;

			/// <java-name>
			/// Platform_ThemeOverlay_AppCompat_Dark
			/// </java-name>
			[global::Android.Runtime.Register ("Platform_ThemeOverlay_AppCompat_Dark")]
			public const int PlatformThemeOverlayAppCompatDark = 2132082853;

			/// <java-name>
			/// Platform_ThemeOverlay_AppCompat_Light
			/// </java-name>
			[global::Android.Runtime.Register ("Platform_ThemeOverlay_AppCompat_Light")]
			public const int PlatformThemeOverlayAppCompatLight = 2132082854;

			/// <java-name>
			/// Platform_V21_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("Platform_V21_AppCompat")]
			public const int PlatformV21AppCompat = 2132082855;

			/// <java-name>
			/// Platform_V21_AppCompat_Light
			/// </java-name>
			[global::Android.Runtime.Register ("Platform_V21_AppCompat_Light")]
			public const int PlatformV21AppCompatLight = 2132082856;

			/// <java-name>
			/// Platform_V25_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("Platform_V25_AppCompat")]
			public const int PlatformV25AppCompat = 2132082857;

			/// <java-name>
			/// Platform_V25_AppCompat_Light
			/// </java-name>
			[global::Android.Runtime.Register ("Platform_V25_AppCompat_Light")]
			public const int PlatformV25AppCompatLight = 2132082858;

			/// <java-name>
			/// Platform_Widget_AppCompat_Spinner
			/// </java-name>
			[global::Android.Runtime.Register ("Platform_Widget_AppCompat_Spinner")]
			public const int PlatformWidgetAppCompatSpinner = 2132082859;

			/// <java-name>
			/// RtlOverlay_DialogWindowTitle_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("RtlOverlay_DialogWindowTitle_AppCompat")]
			public const int RtlOverlayDialogWindowTitleAppCompat = 2132082860;

			/// <java-name>
			/// RtlOverlay_Widget_AppCompat_ActionBar_TitleItem
			/// </java-name>
			[global::Android.Runtime.Register ("RtlOverlay_Widget_AppCompat_ActionBar_TitleItem")]
			public const int RtlOverlayWidgetAppCompatActionBarTitleItem = 2132082861;

			/// <java-name>
			/// RtlOverlay_Widget_AppCompat_DialogTitle_Icon
			/// </java-name>
			[global::Android.Runtime.Register ("RtlOverlay_Widget_AppCompat_DialogTitle_Icon")]
			public const int RtlOverlayWidgetAppCompatDialogTitleIcon = 2132082862;

			/// <java-name>
			/// RtlOverlay_Widget_AppCompat_PopupMenuItem
			/// </java-name>
			[global::Android.Runtime.Register ("RtlOverlay_Widget_AppCompat_PopupMenuItem")]
			public const int RtlOverlayWidgetAppCompatPopupMenuItem = 2132082863;

			/// <java-name>
			/// RtlOverlay_Widget_AppCompat_PopupMenuItem_InternalGroup
			/// </java-name>
			[global::Android.Runtime.Register ("RtlOverlay_Widget_AppCompat_PopupMenuItem_InternalGroup")]
			public const int RtlOverlayWidgetAppCompatPopupMenuItemInternalGroup = 2132082864;

			/// <java-name>
			/// RtlOverlay_Widget_AppCompat_PopupMenuItem_Shortcut
			/// </java-name>
			[global::Android.Runtime.Register ("RtlOverlay_Widget_AppCompat_PopupMenuItem_Shortcut")]
			public const int RtlOverlayWidgetAppCompatPopupMenuItemShortcut = 2132082865;

			/// <java-name>
			/// RtlOverlay_Widget_AppCompat_PopupMenuItem_SubmenuArrow
			/// </java-name>
			[global::Android.Runtime.Register ("RtlOverlay_Widget_AppCompat_PopupMenuItem_SubmenuArrow")]
			public const int RtlOverlayWidgetAppCompatPopupMenuItemSubmenuArrow = 2132082866;

			/// <java-name>
			/// RtlOverlay_Widget_AppCompat_PopupMenuItem_Text
			/// </java-name>
			[global::Android.Runtime.Register ("RtlOverlay_Widget_AppCompat_PopupMenuItem_Text")]
			public const int RtlOverlayWidgetAppCompatPopupMenuItemText = 2132082867;

			/// <java-name>
			/// RtlOverlay_Widget_AppCompat_PopupMenuItem_Title
			/// </java-name>
			[global::Android.Runtime.Register ("RtlOverlay_Widget_AppCompat_PopupMenuItem_Title")]
			public const int RtlOverlayWidgetAppCompatPopupMenuItemTitle = 2132082868;

			/// <java-name>
			/// RtlOverlay_Widget_AppCompat_SearchView_MagIcon
			/// </java-name>
			[global::Android.Runtime.Register ("RtlOverlay_Widget_AppCompat_SearchView_MagIcon")]
			public const int RtlOverlayWidgetAppCompatSearchViewMagIcon = 2132082869;

			/// <java-name>
			/// RtlOverlay_Widget_AppCompat_Search_DropDown
			/// </java-name>
			[global::Android.Runtime.Register ("RtlOverlay_Widget_AppCompat_Search_DropDown")]
			public const int RtlOverlayWidgetAppCompatSearchDropDown = 2132082870;

			/// <java-name>
			/// RtlOverlay_Widget_AppCompat_Search_DropDown_Icon1
			/// </java-name>
			[global::Android.Runtime.Register ("RtlOverlay_Widget_AppCompat_Search_DropDown_Icon1")]
			public const int RtlOverlayWidgetAppCompatSearchDropDownIcon1 = 2132082871;

			/// <java-name>
			/// RtlOverlay_Widget_AppCompat_Search_DropDown_Icon2
			/// </java-name>
			[global::Android.Runtime.Register ("RtlOverlay_Widget_AppCompat_Search_DropDown_Icon2")]
			public const int RtlOverlayWidgetAppCompatSearchDropDownIcon2 = 2132082872;

			/// <java-name>
			/// RtlOverlay_Widget_AppCompat_Search_DropDown_Query
			/// </java-name>
			[global::Android.Runtime.Register ("RtlOverlay_Widget_AppCompat_Search_DropDown_Query")]
			public const int RtlOverlayWidgetAppCompatSearchDropDownQuery = 2132082873;

			/// <java-name>
			/// RtlOverlay_Widget_AppCompat_Search_DropDown_Text
			/// </java-name>
			[global::Android.Runtime.Register ("RtlOverlay_Widget_AppCompat_Search_DropDown_Text")]
			public const int RtlOverlayWidgetAppCompatSearchDropDownText = 2132082874;

			/// <java-name>
			/// RtlUnderlay_Widget_AppCompat_ActionButton
			/// </java-name>
			[global::Android.Runtime.Register ("RtlUnderlay_Widget_AppCompat_ActionButton")]
			public const int RtlUnderlayWidgetAppCompatActionButton = 2132082875;

			/// <java-name>
			/// RtlUnderlay_Widget_AppCompat_ActionButton_Overflow
			/// </java-name>
			[global::Android.Runtime.Register ("RtlUnderlay_Widget_AppCompat_ActionButton_Overflow")]
			public const int RtlUnderlayWidgetAppCompatActionButtonOverflow = 2132082876;

			/// <java-name>
			/// TextAppearance_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat")]
			public const int TextAppearanceAppCompat = 2132082877;

			/// <java-name>
			/// TextAppearance_AppCompat_Body1
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Body1")]
			public const int TextAppearanceAppCompatBody1 = 2132082878;

			/// <java-name>
			/// TextAppearance_AppCompat_Body2
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Body2")]
			public const int TextAppearanceAppCompatBody2 = 2132082879;

			/// <java-name>
			/// TextAppearance_AppCompat_Button
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Button")]
			public const int TextAppearanceAppCompatButton = 2132082880;

			/// <java-name>
			/// TextAppearance_AppCompat_Caption
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Caption")]
			public const int TextAppearanceAppCompatCaption = 2132082881;

			/// <java-name>
			/// TextAppearance_AppCompat_Display1
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Display1")]
			public const int TextAppearanceAppCompatDisplay1 = 2132082882;

			/// <java-name>
			/// TextAppearance_AppCompat_Display2
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Display2")]
			public const int TextAppearanceAppCompatDisplay2 = 2132082883;

			/// <java-name>
			/// TextAppearance_AppCompat_Display3
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Display3")]
			public const int TextAppearanceAppCompatDisplay3 = 2132082884;

			/// <java-name>
			/// TextAppearance_AppCompat_Display4
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Display4")]
			public const int TextAppearanceAppCompatDisplay4 = 2132082885;

			/// <java-name>
			/// TextAppearance_AppCompat_Headline
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Headline")]
			public const int TextAppearanceAppCompatHeadline = 2132082886;

			/// <java-name>
			/// TextAppearance_AppCompat_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Inverse")]
			public const int TextAppearanceAppCompatInverse = 2132082887;

			/// <java-name>
			/// TextAppearance_AppCompat_Large
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Large")]
			public const int TextAppearanceAppCompatLarge = 2132082888;

			/// <java-name>
			/// TextAppearance_AppCompat_Large_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Large_Inverse")]
			public const int TextAppearanceAppCompatLargeInverse = 2132082889;

			/// <java-name>
			/// TextAppearance_AppCompat_Light_SearchResult_Subtitle
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Light_SearchResult_Subtitle")]
			public const int TextAppearanceAppCompatLightSearchResultSubtitle = 2132082890;

			/// <java-name>
			/// TextAppearance_AppCompat_Light_SearchResult_Title
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Light_SearchResult_Title")]
			public const int TextAppearanceAppCompatLightSearchResultTitle = 2132082891;

			/// <java-name>
			/// TextAppearance_AppCompat_Light_Widget_PopupMenu_Large
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Light_Widget_PopupMenu_Large")]
			public const int TextAppearanceAppCompatLightWidgetPopupMenuLarge = 2132082892;

			/// <java-name>
			/// TextAppearance_AppCompat_Light_Widget_PopupMenu_Small
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Light_Widget_PopupMenu_Small")]
			public const int TextAppearanceAppCompatLightWidgetPopupMenuSmall = 2132082893;

			/// <java-name>
			/// TextAppearance_AppCompat_Medium
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Medium")]
			public const int TextAppearanceAppCompatMedium = 2132082894;

			/// <java-name>
			/// TextAppearance_AppCompat_Medium_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Medium_Inverse")]
			public const int TextAppearanceAppCompatMediumInverse = 2132082895;

			/// <java-name>
			/// TextAppearance_AppCompat_Menu
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Menu")]
			public const int TextAppearanceAppCompatMenu = 2132082896;

			/// <java-name>
			/// TextAppearance_AppCompat_SearchResult_Subtitle
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_SearchResult_Subtitle")]
			public const int TextAppearanceAppCompatSearchResultSubtitle = 2132082897;

			/// <java-name>
			/// TextAppearance_AppCompat_SearchResult_Title
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_SearchResult_Title")]
			public const int TextAppearanceAppCompatSearchResultTitle = 2132082898;

			/// <java-name>
			/// TextAppearance_AppCompat_Small
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Small")]
			public const int TextAppearanceAppCompatSmall = 2132082899;

			/// <java-name>
			/// TextAppearance_AppCompat_Small_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Small_Inverse")]
			public const int TextAppearanceAppCompatSmallInverse = 2132082900;

			/// <java-name>
			/// TextAppearance_AppCompat_Subhead
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Subhead")]
			public const int TextAppearanceAppCompatSubhead = 2132082901;

			/// <java-name>
			/// TextAppearance_AppCompat_Subhead_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Subhead_Inverse")]
			public const int TextAppearanceAppCompatSubheadInverse = 2132082902;

			/// <java-name>
			/// TextAppearance_AppCompat_Title
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Title")]
			public const int TextAppearanceAppCompatTitle = 2132082903;

			/// <java-name>
			/// TextAppearance_AppCompat_Title_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Title_Inverse")]
			public const int TextAppearanceAppCompatTitleInverse = 2132082904;

			/// <java-name>
			/// TextAppearance_AppCompat_Tooltip
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Tooltip")]
			public const int TextAppearanceAppCompatTooltip = 2132082905;

			/// <java-name>
			/// TextAppearance_AppCompat_Widget_ActionBar_Menu
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Widget_ActionBar_Menu")]
			public const int TextAppearanceAppCompatWidgetActionBarMenu = 2132082906;

			/// <java-name>
			/// TextAppearance_AppCompat_Widget_ActionBar_Subtitle
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Widget_ActionBar_Subtitle")]
			public const int TextAppearanceAppCompatWidgetActionBarSubtitle = 2132082907;

			/// <java-name>
			/// TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse")]
			public const int TextAppearanceAppCompatWidgetActionBarSubtitleInverse = 2132082908;

			/// <java-name>
			/// TextAppearance_AppCompat_Widget_ActionBar_Title
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Widget_ActionBar_Title")]
			public const int TextAppearanceAppCompatWidgetActionBarTitle = 2132082909;

			/// <java-name>
			/// TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse")]
			public const int TextAppearanceAppCompatWidgetActionBarTitleInverse = 2132082910;

			/// <java-name>
			/// TextAppearance_AppCompat_Widget_ActionMode_Subtitle
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Widget_ActionMode_Subtitle")]
			public const int TextAppearanceAppCompatWidgetActionModeSubtitle = 2132082911;

			/// <java-name>
			/// TextAppearance_AppCompat_Widget_ActionMode_Subtitle_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Widget_ActionMode_Subtitle_Inverse")]
			public const int TextAppearanceAppCompatWidgetActionModeSubtitleInverse = 2132082912;

			/// <java-name>
			/// TextAppearance_AppCompat_Widget_ActionMode_Title
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Widget_ActionMode_Title")]
			public const int TextAppearanceAppCompatWidgetActionModeTitle = 2132082913;

			/// <java-name>
			/// TextAppearance_AppCompat_Widget_ActionMode_Title_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Widget_ActionMode_Title_Inverse")]
			public const int TextAppearanceAppCompatWidgetActionModeTitleInverse = 2132082914;

			/// <java-name>
			/// TextAppearance_AppCompat_Widget_Button
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Widget_Button")]
			public const int TextAppearanceAppCompatWidgetButton = 2132082915;

			/// <java-name>
			/// TextAppearance_AppCompat_Widget_Button_Borderless_Colored
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Widget_Button_Borderless_Colored")]
			public const int TextAppearanceAppCompatWidgetButtonBorderlessColored = 2132082916;

			/// <java-name>
			/// TextAppearance_AppCompat_Widget_Button_Colored
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Widget_Button_Colored")]
			public const int TextAppearanceAppCompatWidgetButtonColored = 2132082917;

			/// <java-name>
			/// TextAppearance_AppCompat_Widget_Button_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Widget_Button_Inverse")]
			public const int TextAppearanceAppCompatWidgetButtonInverse = 2132082918;

			/// <java-name>
			/// TextAppearance_AppCompat_Widget_DropDownItem
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Widget_DropDownItem")]
			public const int TextAppearanceAppCompatWidgetDropDownItem = 2132082919;

			/// <java-name>
			/// TextAppearance_AppCompat_Widget_PopupMenu_Header
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Widget_PopupMenu_Header")]
			public const int TextAppearanceAppCompatWidgetPopupMenuHeader = 2132082920;

			/// <java-name>
			/// TextAppearance_AppCompat_Widget_PopupMenu_Large
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Widget_PopupMenu_Large")]
			public const int TextAppearanceAppCompatWidgetPopupMenuLarge = 2132082921;

			/// <java-name>
			/// TextAppearance_AppCompat_Widget_PopupMenu_Small
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Widget_PopupMenu_Small")]
			public const int TextAppearanceAppCompatWidgetPopupMenuSmall = 2132082922;

			/// <java-name>
			/// TextAppearance_AppCompat_Widget_Switch
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Widget_Switch")]
			public const int TextAppearanceAppCompatWidgetSwitch = 2132082923;

			/// <java-name>
			/// TextAppearance_AppCompat_Widget_TextView_SpinnerItem
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_AppCompat_Widget_TextView_SpinnerItem")]
			public const int TextAppearanceAppCompatWidgetTextViewSpinnerItem = 2132082924;

			/// <java-name>
			/// TextAppearance_Compat_Notification
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_Compat_Notification")]
			public const int TextAppearanceCompatNotification = 2132082925;

			/// <java-name>
			/// TextAppearance_Compat_Notification_Info
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_Compat_Notification_Info")]
			public const int TextAppearanceCompatNotificationInfo = 2132082926;

			/// <java-name>
			/// TextAppearance_Compat_Notification_Line2
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_Compat_Notification_Line2")]
			public const int TextAppearanceCompatNotificationLine2 = 2132082927;

			/// <java-name>
			/// TextAppearance_Compat_Notification_Time
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_Compat_Notification_Time")]
			public const int TextAppearanceCompatNotificationTime = 2132082928;

			/// <java-name>
			/// TextAppearance_Compat_Notification_Title
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_Compat_Notification_Title")]
			public const int TextAppearanceCompatNotificationTitle = 2132082929;

			/// <java-name>
			/// TextAppearance_Widget_AppCompat_ExpandedMenu_Item
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_Widget_AppCompat_ExpandedMenu_Item")]
			public const int TextAppearanceWidgetAppCompatExpandedMenuItem = 2132082930;

			/// <java-name>
			/// TextAppearance_Widget_AppCompat_Toolbar_Subtitle
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_Widget_AppCompat_Toolbar_Subtitle")]
			public const int TextAppearanceWidgetAppCompatToolbarSubtitle = 2132082931;

			/// <java-name>
			/// TextAppearance_Widget_AppCompat_Toolbar_Title
			/// </java-name>
			[global::Android.Runtime.Register ("TextAppearance_Widget_AppCompat_Toolbar_Title")]
			public const int TextAppearanceWidgetAppCompatToolbarTitle = 2132082932;

			/// <java-name>
			/// ThemeOverlay_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("ThemeOverlay_AppCompat")]
			public const int ThemeOverlayAppCompat = 2132082933;

			/// <java-name>
			/// ThemeOverlay_AppCompat_ActionBar
			/// </java-name>
			[global::Android.Runtime.Register ("ThemeOverlay_AppCompat_ActionBar")]
			public const int ThemeOverlayAppCompatActionBar = 2132082934;

			/// <java-name>
			/// ThemeOverlay_AppCompat_Dark
			/// </java-name>
			[global::Android.Runtime.Register ("ThemeOverlay_AppCompat_Dark")]
			public const int ThemeOverlayAppCompatDark = 2132082935;

			/// <java-name>
			/// ThemeOverlay_AppCompat_Dark_ActionBar
			/// </java-name>
			[global::Android.Runtime.Register ("ThemeOverlay_AppCompat_Dark_ActionBar")]
			public const int ThemeOverlayAppCompatDarkActionBar = 2132082936;

			/// <java-name>
			/// ThemeOverlay_AppCompat_DayNight
			/// </java-name>
			[global::Android.Runtime.Register ("ThemeOverlay_AppCompat_DayNight")]
			public const int ThemeOverlayAppCompatDayNight = 2132082937;

			/// <java-name>
			/// ThemeOverlay_AppCompat_DayNight_ActionBar
			/// </java-name>
			[global::Android.Runtime.Register ("ThemeOverlay_AppCompat_DayNight_ActionBar")]
			public const int ThemeOverlayAppCompatDayNightActionBar = 2132082938;

			/// <java-name>
			/// ThemeOverlay_AppCompat_Dialog
			/// </java-name>
			[global::Android.Runtime.Register ("ThemeOverlay_AppCompat_Dialog")]
			public const int ThemeOverlayAppCompatDialog = 2132082939;

			/// <java-name>
			/// ThemeOverlay_AppCompat_Dialog_Alert
			/// </java-name>
			[global::Android.Runtime.Register ("ThemeOverlay_AppCompat_Dialog_Alert")]
			public const int ThemeOverlayAppCompatDialogAlert = 2132082940;

			/// <java-name>
			/// ThemeOverlay_AppCompat_Light
			/// </java-name>
			[global::Android.Runtime.Register ("ThemeOverlay_AppCompat_Light")]
			public const int ThemeOverlayAppCompatLight = 2132082941;

			/// <java-name>
			/// Theme_AppCompat
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat")]
			public const int ThemeAppCompat = 2132082942;

			/// <java-name>
			/// Theme_AppCompat_CompactMenu
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat_CompactMenu")]
			public const int ThemeAppCompatCompactMenu = 2132082943;

			/// <java-name>
			/// Theme_AppCompat_DayNight
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat_DayNight")]
			public const int ThemeAppCompatDayNight = 2132082944;

			/// <java-name>
			/// Theme_AppCompat_DayNight_DarkActionBar
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat_DayNight_DarkActionBar")]
			public const int ThemeAppCompatDayNightDarkActionBar = 2132082945;

			/// <java-name>
			/// Theme_AppCompat_DayNight_Dialog
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat_DayNight_Dialog")]
			public const int ThemeAppCompatDayNightDialog = 2132082946;

			/// <java-name>
			/// Theme_AppCompat_DayNight_DialogWhenLarge
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat_DayNight_DialogWhenLarge")]
			public const int ThemeAppCompatDayNightDialogWhenLarge = 2132082947;

			/// <java-name>
			/// Theme_AppCompat_DayNight_Dialog_Alert
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat_DayNight_Dialog_Alert")]
			public const int ThemeAppCompatDayNightDialogAlert = 2132082948;

			/// <java-name>
			/// Theme_AppCompat_DayNight_Dialog_MinWidth
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat_DayNight_Dialog_MinWidth")]
			public const int ThemeAppCompatDayNightDialogMinWidth = 2132082949;

			/// <java-name>
			/// Theme_AppCompat_DayNight_NoActionBar
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat_DayNight_NoActionBar")]
			public const int ThemeAppCompatDayNightNoActionBar = 2132082950;

			/// <java-name>
			/// Theme_AppCompat_Dialog
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat_Dialog")]
			public const int ThemeAppCompatDialog = 2132082951;

			/// <java-name>
			/// Theme_AppCompat_DialogWhenLarge
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat_DialogWhenLarge")]
			public const int ThemeAppCompatDialogWhenLarge = 2132082952;

			/// <java-name>
			/// Theme_AppCompat_Dialog_Alert
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat_Dialog_Alert")]
			public const int ThemeAppCompatDialogAlert = 2132082953;

			/// <java-name>
			/// Theme_AppCompat_Dialog_MinWidth
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat_Dialog_MinWidth")]
			public const int ThemeAppCompatDialogMinWidth = 2132082954;

			/// <java-name>
			/// Theme_AppCompat_Light
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat_Light")]
			public const int ThemeAppCompatLight = 2132082955;

			/// <java-name>
			/// Theme_AppCompat_Light_DarkActionBar
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat_Light_DarkActionBar")]
			public const int ThemeAppCompatLightDarkActionBar = 2132082956;

			/// <java-name>
			/// Theme_AppCompat_Light_Dialog
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat_Light_Dialog")]
			public const int ThemeAppCompatLightDialog = 2132082957;

			/// <java-name>
			/// Theme_AppCompat_Light_DialogWhenLarge
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat_Light_DialogWhenLarge")]
			public const int ThemeAppCompatLightDialogWhenLarge = 2132082958;

			/// <java-name>
			/// Theme_AppCompat_Light_Dialog_Alert
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat_Light_Dialog_Alert")]
			public const int ThemeAppCompatLightDialogAlert = 2132082959;

			/// <java-name>
			/// Theme_AppCompat_Light_Dialog_MinWidth
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat_Light_Dialog_MinWidth")]
			public const int ThemeAppCompatLightDialogMinWidth = 2132082960;

			/// <java-name>
			/// Theme_AppCompat_Light_NoActionBar
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat_Light_NoActionBar")]
			public const int ThemeAppCompatLightNoActionBar = 2132082961;

			/// <java-name>
			/// Theme_AppCompat_NoActionBar
			/// </java-name>
			[global::Android.Runtime.Register ("Theme_AppCompat_NoActionBar")]
			public const int ThemeAppCompatNoActionBar = 2132082962;

			/// <java-name>
			/// Widget_AppCompat_ActionBar
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_ActionBar")]
			public const int WidgetAppCompatActionBar = 2132082963;

			/// <java-name>
			/// Widget_AppCompat_ActionBar_Solid
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_ActionBar_Solid")]
			public const int WidgetAppCompatActionBarSolid = 2132082964;

			/// <java-name>
			/// Widget_AppCompat_ActionBar_TabBar
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_ActionBar_TabBar")]
			public const int WidgetAppCompatActionBarTabBar = 2132082965;

			/// <java-name>
			/// Widget_AppCompat_ActionBar_TabText
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_ActionBar_TabText")]
			public const int WidgetAppCompatActionBarTabText = 2132082966;

			/// <java-name>
			/// Widget_AppCompat_ActionBar_TabView
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_ActionBar_TabView")]
			public const int WidgetAppCompatActionBarTabView = 2132082967;

			/// <java-name>
			/// Widget_AppCompat_ActionButton
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_ActionButton")]
			public const int WidgetAppCompatActionButton = 2132082968;

			/// <java-name>
			/// Widget_AppCompat_ActionButton_CloseMode
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_ActionButton_CloseMode")]
			public const int WidgetAppCompatActionButtonCloseMode = 2132082969;

			/// <java-name>
			/// Widget_AppCompat_ActionButton_Overflow
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_ActionButton_Overflow")]
			public const int WidgetAppCompatActionButtonOverflow = 2132082970;

			/// <java-name>
			/// Widget_AppCompat_ActionMode
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_ActionMode")]
			public const int WidgetAppCompatActionMode = 2132082971;

			/// <java-name>
			/// Widget_AppCompat_ActivityChooserView
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_ActivityChooserView")]
			public const int WidgetAppCompatActivityChooserView = 2132082972;

			/// <java-name>
			/// Widget_AppCompat_AutoCompleteTextView
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_AutoCompleteTextView")]
			public const int WidgetAppCompatAutoCompleteTextView = 2132082973;

			/// <java-name>
			/// Widget_AppCompat_Button
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Button")]
			public const int WidgetAppCompatButton = 2132082974;

			/// <java-name>
			/// Widget_AppCompat_ButtonBar
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_ButtonBar")]
			public const int WidgetAppCompatButtonBar = 2132082975;

			/// <java-name>
			/// Widget_AppCompat_ButtonBar_AlertDialog
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_ButtonBar_AlertDialog")]
			public const int WidgetAppCompatButtonBarAlertDialog = 2132082976;

			/// <java-name>
			/// Widget_AppCompat_Button_Borderless
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Button_Borderless")]
			public const int WidgetAppCompatButtonBorderless = 2132082977;

			/// <java-name>
			/// Widget_AppCompat_Button_Borderless_Colored
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Button_Borderless_Colored")]
			public const int WidgetAppCompatButtonBorderlessColored = 2132082978;

			/// <java-name>
			/// Widget_AppCompat_Button_ButtonBar_AlertDialog
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Button_ButtonBar_AlertDialog")]
			public const int WidgetAppCompatButtonButtonBarAlertDialog = 2132082979;

			/// <java-name>
			/// Widget_AppCompat_Button_Colored
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Button_Colored")]
			public const int WidgetAppCompatButtonColored = 2132082980;

			/// <java-name>
			/// Widget_AppCompat_Button_Small
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Button_Small")]
			public const int WidgetAppCompatButtonSmall = 2132082981;

			/// <java-name>
			/// Widget_AppCompat_CompoundButton_CheckBox
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_CompoundButton_CheckBox")]
			public const int WidgetAppCompatCompoundButtonCheckBox = 2132082982;

			/// <java-name>
			/// Widget_AppCompat_CompoundButton_RadioButton
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_CompoundButton_RadioButton")]
			public const int WidgetAppCompatCompoundButtonRadioButton = 2132082983;

			/// <java-name>
			/// Widget_AppCompat_CompoundButton_Switch
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_CompoundButton_Switch")]
			public const int WidgetAppCompatCompoundButtonSwitch = 2132082984;

			/// <java-name>
			/// Widget_AppCompat_DrawerArrowToggle
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_DrawerArrowToggle")]
			public const int WidgetAppCompatDrawerArrowToggle = 2132082985;

			/// <java-name>
			/// Widget_AppCompat_DropDownItem_Spinner
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_DropDownItem_Spinner")]
			public const int WidgetAppCompatDropDownItemSpinner = 2132082986;

			/// <java-name>
			/// Widget_AppCompat_EditText
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_EditText")]
			public const int WidgetAppCompatEditText = 2132082987;

			/// <java-name>
			/// Widget_AppCompat_ImageButton
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_ImageButton")]
			public const int WidgetAppCompatImageButton = 2132082988;

			/// <java-name>
			/// Widget_AppCompat_Light_ActionBar
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_ActionBar")]
			public const int WidgetAppCompatLightActionBar = 2132082989;

			/// <java-name>
			/// Widget_AppCompat_Light_ActionBar_Solid
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_ActionBar_Solid")]
			public const int WidgetAppCompatLightActionBarSolid = 2132082990;

			/// <java-name>
			/// Widget_AppCompat_Light_ActionBar_Solid_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_ActionBar_Solid_Inverse")]
			public const int WidgetAppCompatLightActionBarSolidInverse = 2132082991;

			/// <java-name>
			/// Widget_AppCompat_Light_ActionBar_TabBar
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_ActionBar_TabBar")]
			public const int WidgetAppCompatLightActionBarTabBar = 2132082992;

			/// <java-name>
			/// Widget_AppCompat_Light_ActionBar_TabBar_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_ActionBar_TabBar_Inverse")]
			public const int WidgetAppCompatLightActionBarTabBarInverse = 2132082993;

			/// <java-name>
			/// Widget_AppCompat_Light_ActionBar_TabText
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_ActionBar_TabText")]
			public const int WidgetAppCompatLightActionBarTabText = 2132082994;

			/// <java-name>
			/// Widget_AppCompat_Light_ActionBar_TabText_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_ActionBar_TabText_Inverse")]
			public const int WidgetAppCompatLightActionBarTabTextInverse = 2132082995;

			/// <java-name>
			/// Widget_AppCompat_Light_ActionBar_TabView
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_ActionBar_TabView")]
			public const int WidgetAppCompatLightActionBarTabView = 2132082996;

			/// <java-name>
			/// Widget_AppCompat_Light_ActionBar_TabView_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_ActionBar_TabView_Inverse")]
			public const int WidgetAppCompatLightActionBarTabViewInverse = 2132082997;

			/// <java-name>
			/// Widget_AppCompat_Light_ActionButton
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_ActionButton")]
			public const int WidgetAppCompatLightActionButton = 2132082998;

			/// <java-name>
			/// Widget_AppCompat_Light_ActionButton_CloseMode
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_ActionButton_CloseMode")]
			public const int WidgetAppCompatLightActionButtonCloseMode = 2132082999;

			/// <java-name>
			/// Widget_AppCompat_Light_ActionButton_Overflow
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_ActionButton_Overflow")]
			public const int WidgetAppCompatLightActionButtonOverflow = 2132083000;

			/// <java-name>
			/// Widget_AppCompat_Light_ActionMode_Inverse
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_ActionMode_Inverse")]
			public const int WidgetAppCompatLightActionModeInverse = 2132083001;

			/// <java-name>
			/// Widget_AppCompat_Light_ActivityChooserView
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_ActivityChooserView")]
			public const int WidgetAppCompatLightActivityChooserView = 2132083002;

			/// <java-name>
			/// Widget_AppCompat_Light_AutoCompleteTextView
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_AutoCompleteTextView")]
			public const int WidgetAppCompatLightAutoCompleteTextView = 2132083003;

			/// <java-name>
			/// Widget_AppCompat_Light_DropDownItem_Spinner
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_DropDownItem_Spinner")]
			public const int WidgetAppCompatLightDropDownItemSpinner = 2132083004;

			/// <java-name>
			/// Widget_AppCompat_Light_ListPopupWindow
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_ListPopupWindow")]
			public const int WidgetAppCompatLightListPopupWindow = 2132083005;

			/// <java-name>
			/// Widget_AppCompat_Light_ListView_DropDown
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_ListView_DropDown")]
			public const int WidgetAppCompatLightListViewDropDown = 2132083006;

			/// <java-name>
			/// Widget_AppCompat_Light_PopupMenu
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_PopupMenu")]
			public const int WidgetAppCompatLightPopupMenu = 2132083007;

			/// <java-name>
			/// Widget_AppCompat_Light_PopupMenu_Overflow
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_PopupMenu_Overflow")]
			public const int WidgetAppCompatLightPopupMenuOverflow = 2132083008;

			/// <java-name>
			/// Widget_AppCompat_Light_SearchView
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_SearchView")]
			public const int WidgetAppCompatLightSearchView = 2132083009;

			/// <java-name>
			/// Widget_AppCompat_Light_Spinner_DropDown_ActionBar
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Light_Spinner_DropDown_ActionBar")]
			public const int WidgetAppCompatLightSpinnerDropDownActionBar = 2132083010;

			/// <java-name>
			/// Widget_AppCompat_ListMenuView
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_ListMenuView")]
			public const int WidgetAppCompatListMenuView = 2132083011;

			/// <java-name>
			/// Widget_AppCompat_ListPopupWindow
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_ListPopupWindow")]
			public const int WidgetAppCompatListPopupWindow = 2132083012;

			/// <java-name>
			/// Widget_AppCompat_ListView
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_ListView")]
			public const int WidgetAppCompatListView = 2132083013;

			/// <java-name>
			/// Widget_AppCompat_ListView_DropDown
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_ListView_DropDown")]
			public const int WidgetAppCompatListViewDropDown = 2132083014;

			/// <java-name>
			/// Widget_AppCompat_ListView_Menu
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_ListView_Menu")]
			public const int WidgetAppCompatListViewMenu = 2132083015;

			/// <java-name>
			/// Widget_AppCompat_PopupMenu
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_PopupMenu")]
			public const int WidgetAppCompatPopupMenu = 2132083016;

			/// <java-name>
			/// Widget_AppCompat_PopupMenu_Overflow
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_PopupMenu_Overflow")]
			public const int WidgetAppCompatPopupMenuOverflow = 2132083017;

			/// <java-name>
			/// Widget_AppCompat_PopupWindow
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_PopupWindow")]
			public const int WidgetAppCompatPopupWindow = 2132083018;

			/// <java-name>
			/// Widget_AppCompat_ProgressBar
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_ProgressBar")]
			public const int WidgetAppCompatProgressBar = 2132083019;

			/// <java-name>
			/// Widget_AppCompat_ProgressBar_Horizontal
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_ProgressBar_Horizontal")]
			public const int WidgetAppCompatProgressBarHorizontal = 2132083020;

			/// <java-name>
			/// Widget_AppCompat_RatingBar
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_RatingBar")]
			public const int WidgetAppCompatRatingBar = 2132083021;

			/// <java-name>
			/// Widget_AppCompat_RatingBar_Indicator
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_RatingBar_Indicator")]
			public const int WidgetAppCompatRatingBarIndicator = 2132083022;

			/// <java-name>
			/// Widget_AppCompat_RatingBar_Small
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_RatingBar_Small")]
			public const int WidgetAppCompatRatingBarSmall = 2132083023;

			/// <java-name>
			/// Widget_AppCompat_SearchView
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_SearchView")]
			public const int WidgetAppCompatSearchView = 2132083024;

			/// <java-name>
			/// Widget_AppCompat_SearchView_ActionBar
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_SearchView_ActionBar")]
			public const int WidgetAppCompatSearchViewActionBar = 2132083025;

			/// <java-name>
			/// Widget_AppCompat_SeekBar
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_SeekBar")]
			public const int WidgetAppCompatSeekBar = 2132083026;

			/// <java-name>
			/// Widget_AppCompat_SeekBar_Discrete
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_SeekBar_Discrete")]
			public const int WidgetAppCompatSeekBarDiscrete = 2132083027;

			/// <java-name>
			/// Widget_AppCompat_Spinner
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Spinner")]
			public const int WidgetAppCompatSpinner = 2132083028;

			/// <java-name>
			/// Widget_AppCompat_Spinner_DropDown
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Spinner_DropDown")]
			public const int WidgetAppCompatSpinnerDropDown = 2132083029;

			/// <java-name>
			/// Widget_AppCompat_Spinner_DropDown_ActionBar
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Spinner_DropDown_ActionBar")]
			public const int WidgetAppCompatSpinnerDropDownActionBar = 2132083030;

			/// <java-name>
			/// Widget_AppCompat_Spinner_Underlined
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Spinner_Underlined")]
			public const int WidgetAppCompatSpinnerUnderlined = 2132083031;

			/// <java-name>
			/// Widget_AppCompat_TextView
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_TextView")]
			public const int WidgetAppCompatTextView = 2132083032;

			/// <java-name>
			/// Widget_AppCompat_TextView_SpinnerItem
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_TextView_SpinnerItem")]
			public const int WidgetAppCompatTextViewSpinnerItem = 2132083033;

			/// <java-name>
			/// Widget_AppCompat_Toolbar
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Toolbar")]
			public const int WidgetAppCompatToolbar = 2132083034;

			/// <java-name>
			/// Widget_AppCompat_Toolbar_Button_Navigation
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_AppCompat_Toolbar_Button_Navigation")]
			public const int WidgetAppCompatToolbarButtonNavigation = 2132083035;

			/// <java-name>
			/// Widget_Compat_NotificationActionContainer
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_Compat_NotificationActionContainer")]
			public const int WidgetCompatNotificationActionContainer = 2132083036;

			/// <java-name>
			/// Widget_Compat_NotificationActionText
			/// </java-name>
			[global::Android.Runtime.Register ("Widget_Compat_NotificationActionText")]
			public const int WidgetCompatNotificationActionText = 2132083037;
		}
	}
}
