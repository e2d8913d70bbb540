using System;
using Android.Runtime;

namespace Com.Airbnb.Paris
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']"
	[global::Android.Runtime.Register("com/airbnb/paris/R2", DoNotGenerateAcw=true)]
	public sealed partial class R2 : global::Java.Lang.Object
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']"
		[global::Android.Runtime.Register ("com/airbnb/paris/R2$styleable", DoNotGenerateAcw=true)]
		public sealed partial class Styleable : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBarLayout_android_layout_gravity']"
			[Register ("ActionBarLayout_android_layout_gravity")]
			public const int ActionBarLayoutAndroidLayoutGravity = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_background']"
			[Register ("ActionBar_background")]
			public const int ActionBarBackground = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_backgroundSplit']"
			[Register ("ActionBar_backgroundSplit")]
			public const int ActionBarBackgroundSplit = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_backgroundStacked']"
			[Register ("ActionBar_backgroundStacked")]
			public const int ActionBarBackgroundStacked = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_contentInsetEnd']"
			[Register ("ActionBar_contentInsetEnd")]
			public const int ActionBarContentInsetEnd = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_contentInsetEndWithActions']"
			[Register ("ActionBar_contentInsetEndWithActions")]
			public const int ActionBarContentInsetEndWithActions = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_contentInsetLeft']"
			[Register ("ActionBar_contentInsetLeft")]
			public const int ActionBarContentInsetLeft = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_contentInsetRight']"
			[Register ("ActionBar_contentInsetRight")]
			public const int ActionBarContentInsetRight = (int)6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_contentInsetStart']"
			[Register ("ActionBar_contentInsetStart")]
			public const int ActionBarContentInsetStart = (int)7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_contentInsetStartWithNavigation']"
			[Register ("ActionBar_contentInsetStartWithNavigation")]
			public const int ActionBarContentInsetStartWithNavigation = (int)8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_customNavigationLayout']"
			[Register ("ActionBar_customNavigationLayout")]
			public const int ActionBarCustomNavigationLayout = (int)9;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_displayOptions']"
			[Register ("ActionBar_displayOptions")]
			public const int ActionBarDisplayOptions = (int)10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_divider']"
			[Register ("ActionBar_divider")]
			public const int ActionBarDivider = (int)11;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_elevation']"
			[Register ("ActionBar_elevation")]
			public const int ActionBarElevation = (int)12;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_height']"
			[Register ("ActionBar_height")]
			public const int ActionBarHeight = (int)13;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_hideOnContentScroll']"
			[Register ("ActionBar_hideOnContentScroll")]
			public const int ActionBarHideOnContentScroll = (int)14;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_homeAsUpIndicator']"
			[Register ("ActionBar_homeAsUpIndicator")]
			public const int ActionBarHomeAsUpIndicator = (int)15;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_homeLayout']"
			[Register ("ActionBar_homeLayout")]
			public const int ActionBarHomeLayout = (int)16;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_icon']"
			[Register ("ActionBar_icon")]
			public const int ActionBarIcon = (int)17;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_indeterminateProgressStyle']"
			[Register ("ActionBar_indeterminateProgressStyle")]
			public const int ActionBarIndeterminateProgressStyle = (int)18;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_itemPadding']"
			[Register ("ActionBar_itemPadding")]
			public const int ActionBarItemPadding = (int)19;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_logo']"
			[Register ("ActionBar_logo")]
			public const int ActionBarLogo = (int)20;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_navigationMode']"
			[Register ("ActionBar_navigationMode")]
			public const int ActionBarNavigationMode = (int)21;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_popupTheme']"
			[Register ("ActionBar_popupTheme")]
			public const int ActionBarPopupTheme = (int)22;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_progressBarPadding']"
			[Register ("ActionBar_progressBarPadding")]
			public const int ActionBarProgressBarPadding = (int)23;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_progressBarStyle']"
			[Register ("ActionBar_progressBarStyle")]
			public const int ActionBarProgressBarStyle = (int)24;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_subtitle']"
			[Register ("ActionBar_subtitle")]
			public const int ActionBarSubtitle = (int)25;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_subtitleTextStyle']"
			[Register ("ActionBar_subtitleTextStyle")]
			public const int ActionBarSubtitleTextStyle = (int)26;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_title']"
			[Register ("ActionBar_title")]
			public const int ActionBarTitle = (int)27;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionBar_titleTextStyle']"
			[Register ("ActionBar_titleTextStyle")]
			public const int ActionBarTitleTextStyle = (int)28;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionMenuItemView_android_minWidth']"
			[Register ("ActionMenuItemView_android_minWidth")]
			public const int ActionMenuItemViewAndroidMinWidth = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionMode_background']"
			[Register ("ActionMode_background")]
			public const int ActionModeBackground = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionMode_backgroundSplit']"
			[Register ("ActionMode_backgroundSplit")]
			public const int ActionModeBackgroundSplit = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionMode_closeItemLayout']"
			[Register ("ActionMode_closeItemLayout")]
			public const int ActionModeCloseItemLayout = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionMode_height']"
			[Register ("ActionMode_height")]
			public const int ActionModeHeight = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionMode_subtitleTextStyle']"
			[Register ("ActionMode_subtitleTextStyle")]
			public const int ActionModeSubtitleTextStyle = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActionMode_titleTextStyle']"
			[Register ("ActionMode_titleTextStyle")]
			public const int ActionModeTitleTextStyle = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActivityChooserView_expandActivityOverflowButtonDrawable']"
			[Register ("ActivityChooserView_expandActivityOverflowButtonDrawable")]
			public const int ActivityChooserViewExpandActivityOverflowButtonDrawable = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ActivityChooserView_initialActivityCount']"
			[Register ("ActivityChooserView_initialActivityCount")]
			public const int ActivityChooserViewInitialActivityCount = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AlertDialog_android_layout']"
			[Register ("AlertDialog_android_layout")]
			public const int AlertDialogAndroidLayout = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AlertDialog_buttonIconDimen']"
			[Register ("AlertDialog_buttonIconDimen")]
			public const int AlertDialogButtonIconDimen = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AlertDialog_buttonPanelSideLayout']"
			[Register ("AlertDialog_buttonPanelSideLayout")]
			public const int AlertDialogButtonPanelSideLayout = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AlertDialog_listItemLayout']"
			[Register ("AlertDialog_listItemLayout")]
			public const int AlertDialogListItemLayout = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AlertDialog_listLayout']"
			[Register ("AlertDialog_listLayout")]
			public const int AlertDialogListLayout = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AlertDialog_multiChoiceItemLayout']"
			[Register ("AlertDialog_multiChoiceItemLayout")]
			public const int AlertDialogMultiChoiceItemLayout = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AlertDialog_showTitle']"
			[Register ("AlertDialog_showTitle")]
			public const int AlertDialogShowTitle = (int)6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AlertDialog_singleChoiceItemLayout']"
			[Register ("AlertDialog_singleChoiceItemLayout")]
			public const int AlertDialogSingleChoiceItemLayout = (int)7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AnimatedStateListDrawableCompat_android_constantSize']"
			[Register ("AnimatedStateListDrawableCompat_android_constantSize")]
			public const int AnimatedStateListDrawableCompatAndroidConstantSize = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AnimatedStateListDrawableCompat_android_dither']"
			[Register ("AnimatedStateListDrawableCompat_android_dither")]
			public const int AnimatedStateListDrawableCompatAndroidDither = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AnimatedStateListDrawableCompat_android_enterFadeDuration']"
			[Register ("AnimatedStateListDrawableCompat_android_enterFadeDuration")]
			public const int AnimatedStateListDrawableCompatAndroidEnterFadeDuration = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AnimatedStateListDrawableCompat_android_exitFadeDuration']"
			[Register ("AnimatedStateListDrawableCompat_android_exitFadeDuration")]
			public const int AnimatedStateListDrawableCompatAndroidExitFadeDuration = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AnimatedStateListDrawableCompat_android_variablePadding']"
			[Register ("AnimatedStateListDrawableCompat_android_variablePadding")]
			public const int AnimatedStateListDrawableCompatAndroidVariablePadding = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AnimatedStateListDrawableCompat_android_visible']"
			[Register ("AnimatedStateListDrawableCompat_android_visible")]
			public const int AnimatedStateListDrawableCompatAndroidVisible = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AnimatedStateListDrawableItem_android_drawable']"
			[Register ("AnimatedStateListDrawableItem_android_drawable")]
			public const int AnimatedStateListDrawableItemAndroidDrawable = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AnimatedStateListDrawableItem_android_id']"
			[Register ("AnimatedStateListDrawableItem_android_id")]
			public const int AnimatedStateListDrawableItemAndroidId = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AnimatedStateListDrawableTransition_android_drawable']"
			[Register ("AnimatedStateListDrawableTransition_android_drawable")]
			public const int AnimatedStateListDrawableTransitionAndroidDrawable = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AnimatedStateListDrawableTransition_android_fromId']"
			[Register ("AnimatedStateListDrawableTransition_android_fromId")]
			public const int AnimatedStateListDrawableTransitionAndroidFromId = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AnimatedStateListDrawableTransition_android_reversible']"
			[Register ("AnimatedStateListDrawableTransition_android_reversible")]
			public const int AnimatedStateListDrawableTransitionAndroidReversible = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AnimatedStateListDrawableTransition_android_toId']"
			[Register ("AnimatedStateListDrawableTransition_android_toId")]
			public const int AnimatedStateListDrawableTransitionAndroidToId = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatImageView_android_src']"
			[Register ("AppCompatImageView_android_src")]
			public const int AppCompatImageViewAndroidSrc = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatImageView_srcCompat']"
			[Register ("AppCompatImageView_srcCompat")]
			public const int AppCompatImageViewSrcCompat = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatImageView_tint']"
			[Register ("AppCompatImageView_tint")]
			public const int AppCompatImageViewTint = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatImageView_tintMode']"
			[Register ("AppCompatImageView_tintMode")]
			public const int AppCompatImageViewTintMode = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatSeekBar_android_thumb']"
			[Register ("AppCompatSeekBar_android_thumb")]
			public const int AppCompatSeekBarAndroidThumb = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatSeekBar_tickMark']"
			[Register ("AppCompatSeekBar_tickMark")]
			public const int AppCompatSeekBarTickMark = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatSeekBar_tickMarkTint']"
			[Register ("AppCompatSeekBar_tickMarkTint")]
			public const int AppCompatSeekBarTickMarkTint = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatSeekBar_tickMarkTintMode']"
			[Register ("AppCompatSeekBar_tickMarkTintMode")]
			public const int AppCompatSeekBarTickMarkTintMode = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextHelper_android_drawableBottom']"
			[Register ("AppCompatTextHelper_android_drawableBottom")]
			public const int AppCompatTextHelperAndroidDrawableBottom = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextHelper_android_drawableEnd']"
			[Register ("AppCompatTextHelper_android_drawableEnd")]
			public const int AppCompatTextHelperAndroidDrawableEnd = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextHelper_android_drawableLeft']"
			[Register ("AppCompatTextHelper_android_drawableLeft")]
			public const int AppCompatTextHelperAndroidDrawableLeft = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextHelper_android_drawableRight']"
			[Register ("AppCompatTextHelper_android_drawableRight")]
			public const int AppCompatTextHelperAndroidDrawableRight = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextHelper_android_drawableStart']"
			[Register ("AppCompatTextHelper_android_drawableStart")]
			public const int AppCompatTextHelperAndroidDrawableStart = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextHelper_android_drawableTop']"
			[Register ("AppCompatTextHelper_android_drawableTop")]
			public const int AppCompatTextHelperAndroidDrawableTop = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextHelper_android_textAppearance']"
			[Register ("AppCompatTextHelper_android_textAppearance")]
			public const int AppCompatTextHelperAndroidTextAppearance = (int)6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_android_textAppearance']"
			[Register ("AppCompatTextView_android_textAppearance")]
			public const int AppCompatTextViewAndroidTextAppearance = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_autoSizeMaxTextSize']"
			[Register ("AppCompatTextView_autoSizeMaxTextSize")]
			public const int AppCompatTextViewAutoSizeMaxTextSize = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_autoSizeMinTextSize']"
			[Register ("AppCompatTextView_autoSizeMinTextSize")]
			public const int AppCompatTextViewAutoSizeMinTextSize = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_autoSizePresetSizes']"
			[Register ("AppCompatTextView_autoSizePresetSizes")]
			public const int AppCompatTextViewAutoSizePresetSizes = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_autoSizeStepGranularity']"
			[Register ("AppCompatTextView_autoSizeStepGranularity")]
			public const int AppCompatTextViewAutoSizeStepGranularity = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_autoSizeTextType']"
			[Register ("AppCompatTextView_autoSizeTextType")]
			public const int AppCompatTextViewAutoSizeTextType = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_drawableBottomCompat']"
			[Register ("AppCompatTextView_drawableBottomCompat")]
			public const int AppCompatTextViewDrawableBottomCompat = (int)6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_drawableEndCompat']"
			[Register ("AppCompatTextView_drawableEndCompat")]
			public const int AppCompatTextViewDrawableEndCompat = (int)7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_drawableLeftCompat']"
			[Register ("AppCompatTextView_drawableLeftCompat")]
			public const int AppCompatTextViewDrawableLeftCompat = (int)8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_drawableRightCompat']"
			[Register ("AppCompatTextView_drawableRightCompat")]
			public const int AppCompatTextViewDrawableRightCompat = (int)9;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_drawableStartCompat']"
			[Register ("AppCompatTextView_drawableStartCompat")]
			public const int AppCompatTextViewDrawableStartCompat = (int)10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_drawableTint']"
			[Register ("AppCompatTextView_drawableTint")]
			public const int AppCompatTextViewDrawableTint = (int)11;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_drawableTintMode']"
			[Register ("AppCompatTextView_drawableTintMode")]
			public const int AppCompatTextViewDrawableTintMode = (int)12;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_drawableTopCompat']"
			[Register ("AppCompatTextView_drawableTopCompat")]
			public const int AppCompatTextViewDrawableTopCompat = (int)13;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_firstBaselineToTopHeight']"
			[Register ("AppCompatTextView_firstBaselineToTopHeight")]
			public const int AppCompatTextViewFirstBaselineToTopHeight = (int)14;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_fontFamily']"
			[Register ("AppCompatTextView_fontFamily")]
			public const int AppCompatTextViewFontFamily = (int)15;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_fontVariationSettings']"
			[Register ("AppCompatTextView_fontVariationSettings")]
			public const int AppCompatTextViewFontVariationSettings = (int)16;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_lastBaselineToBottomHeight']"
			[Register ("AppCompatTextView_lastBaselineToBottomHeight")]
			public const int AppCompatTextViewLastBaselineToBottomHeight = (int)17;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_lineHeight']"
			[Register ("AppCompatTextView_lineHeight")]
			public const int AppCompatTextViewLineHeight = (int)18;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_textAllCaps']"
			[Register ("AppCompatTextView_textAllCaps")]
			public const int AppCompatTextViewTextAllCaps = (int)19;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTextView_textLocale']"
			[Register ("AppCompatTextView_textLocale")]
			public const int AppCompatTextViewTextLocale = (int)20;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionBarDivider']"
			[Register ("AppCompatTheme_actionBarDivider")]
			public const int AppCompatThemeActionBarDivider = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionBarItemBackground']"
			[Register ("AppCompatTheme_actionBarItemBackground")]
			public const int AppCompatThemeActionBarItemBackground = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionBarPopupTheme']"
			[Register ("AppCompatTheme_actionBarPopupTheme")]
			public const int AppCompatThemeActionBarPopupTheme = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionBarSize']"
			[Register ("AppCompatTheme_actionBarSize")]
			public const int AppCompatThemeActionBarSize = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionBarSplitStyle']"
			[Register ("AppCompatTheme_actionBarSplitStyle")]
			public const int AppCompatThemeActionBarSplitStyle = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionBarStyle']"
			[Register ("AppCompatTheme_actionBarStyle")]
			public const int AppCompatThemeActionBarStyle = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionBarTabBarStyle']"
			[Register ("AppCompatTheme_actionBarTabBarStyle")]
			public const int AppCompatThemeActionBarTabBarStyle = (int)6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionBarTabStyle']"
			[Register ("AppCompatTheme_actionBarTabStyle")]
			public const int AppCompatThemeActionBarTabStyle = (int)7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionBarTabTextStyle']"
			[Register ("AppCompatTheme_actionBarTabTextStyle")]
			public const int AppCompatThemeActionBarTabTextStyle = (int)8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionBarTheme']"
			[Register ("AppCompatTheme_actionBarTheme")]
			public const int AppCompatThemeActionBarTheme = (int)9;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionBarWidgetTheme']"
			[Register ("AppCompatTheme_actionBarWidgetTheme")]
			public const int AppCompatThemeActionBarWidgetTheme = (int)10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionButtonStyle']"
			[Register ("AppCompatTheme_actionButtonStyle")]
			public const int AppCompatThemeActionButtonStyle = (int)11;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionDropDownStyle']"
			[Register ("AppCompatTheme_actionDropDownStyle")]
			public const int AppCompatThemeActionDropDownStyle = (int)12;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionMenuTextAppearance']"
			[Register ("AppCompatTheme_actionMenuTextAppearance")]
			public const int AppCompatThemeActionMenuTextAppearance = (int)13;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionMenuTextColor']"
			[Register ("AppCompatTheme_actionMenuTextColor")]
			public const int AppCompatThemeActionMenuTextColor = (int)14;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionModeBackground']"
			[Register ("AppCompatTheme_actionModeBackground")]
			public const int AppCompatThemeActionModeBackground = (int)15;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionModeCloseButtonStyle']"
			[Register ("AppCompatTheme_actionModeCloseButtonStyle")]
			public const int AppCompatThemeActionModeCloseButtonStyle = (int)16;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionModeCloseDrawable']"
			[Register ("AppCompatTheme_actionModeCloseDrawable")]
			public const int AppCompatThemeActionModeCloseDrawable = (int)17;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionModeCopyDrawable']"
			[Register ("AppCompatTheme_actionModeCopyDrawable")]
			public const int AppCompatThemeActionModeCopyDrawable = (int)18;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionModeCutDrawable']"
			[Register ("AppCompatTheme_actionModeCutDrawable")]
			public const int AppCompatThemeActionModeCutDrawable = (int)19;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionModeFindDrawable']"
			[Register ("AppCompatTheme_actionModeFindDrawable")]
			public const int AppCompatThemeActionModeFindDrawable = (int)20;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionModePasteDrawable']"
			[Register ("AppCompatTheme_actionModePasteDrawable")]
			public const int AppCompatThemeActionModePasteDrawable = (int)21;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionModePopupWindowStyle']"
			[Register ("AppCompatTheme_actionModePopupWindowStyle")]
			public const int AppCompatThemeActionModePopupWindowStyle = (int)22;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionModeSelectAllDrawable']"
			[Register ("AppCompatTheme_actionModeSelectAllDrawable")]
			public const int AppCompatThemeActionModeSelectAllDrawable = (int)23;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionModeShareDrawable']"
			[Register ("AppCompatTheme_actionModeShareDrawable")]
			public const int AppCompatThemeActionModeShareDrawable = (int)24;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionModeSplitBackground']"
			[Register ("AppCompatTheme_actionModeSplitBackground")]
			public const int AppCompatThemeActionModeSplitBackground = (int)25;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionModeStyle']"
			[Register ("AppCompatTheme_actionModeStyle")]
			public const int AppCompatThemeActionModeStyle = (int)26;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionModeWebSearchDrawable']"
			[Register ("AppCompatTheme_actionModeWebSearchDrawable")]
			public const int AppCompatThemeActionModeWebSearchDrawable = (int)27;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionOverflowButtonStyle']"
			[Register ("AppCompatTheme_actionOverflowButtonStyle")]
			public const int AppCompatThemeActionOverflowButtonStyle = (int)28;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_actionOverflowMenuStyle']"
			[Register ("AppCompatTheme_actionOverflowMenuStyle")]
			public const int AppCompatThemeActionOverflowMenuStyle = (int)29;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_activityChooserViewStyle']"
			[Register ("AppCompatTheme_activityChooserViewStyle")]
			public const int AppCompatThemeActivityChooserViewStyle = (int)30;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_alertDialogButtonGroupStyle']"
			[Register ("AppCompatTheme_alertDialogButtonGroupStyle")]
			public const int AppCompatThemeAlertDialogButtonGroupStyle = (int)31;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_alertDialogCenterButtons']"
			[Register ("AppCompatTheme_alertDialogCenterButtons")]
			public const int AppCompatThemeAlertDialogCenterButtons = (int)32;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_alertDialogStyle']"
			[Register ("AppCompatTheme_alertDialogStyle")]
			public const int AppCompatThemeAlertDialogStyle = (int)33;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_alertDialogTheme']"
			[Register ("AppCompatTheme_alertDialogTheme")]
			public const int AppCompatThemeAlertDialogTheme = (int)34;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_android_windowAnimationStyle']"
			[Register ("AppCompatTheme_android_windowAnimationStyle")]
			public const int AppCompatThemeAndroidWindowAnimationStyle = (int)35;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_android_windowIsFloating']"
			[Register ("AppCompatTheme_android_windowIsFloating")]
			public const int AppCompatThemeAndroidWindowIsFloating = (int)36;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_autoCompleteTextViewStyle']"
			[Register ("AppCompatTheme_autoCompleteTextViewStyle")]
			public const int AppCompatThemeAutoCompleteTextViewStyle = (int)37;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_borderlessButtonStyle']"
			[Register ("AppCompatTheme_borderlessButtonStyle")]
			public const int AppCompatThemeBorderlessButtonStyle = (int)38;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_buttonBarButtonStyle']"
			[Register ("AppCompatTheme_buttonBarButtonStyle")]
			public const int AppCompatThemeButtonBarButtonStyle = (int)39;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_buttonBarNegativeButtonStyle']"
			[Register ("AppCompatTheme_buttonBarNegativeButtonStyle")]
			public const int AppCompatThemeButtonBarNegativeButtonStyle = (int)40;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_buttonBarNeutralButtonStyle']"
			[Register ("AppCompatTheme_buttonBarNeutralButtonStyle")]
			public const int AppCompatThemeButtonBarNeutralButtonStyle = (int)41;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_buttonBarPositiveButtonStyle']"
			[Register ("AppCompatTheme_buttonBarPositiveButtonStyle")]
			public const int AppCompatThemeButtonBarPositiveButtonStyle = (int)42;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_buttonBarStyle']"
			[Register ("AppCompatTheme_buttonBarStyle")]
			public const int AppCompatThemeButtonBarStyle = (int)43;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_buttonStyle']"
			[Register ("AppCompatTheme_buttonStyle")]
			public const int AppCompatThemeButtonStyle = (int)44;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_buttonStyleSmall']"
			[Register ("AppCompatTheme_buttonStyleSmall")]
			public const int AppCompatThemeButtonStyleSmall = (int)45;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_checkboxStyle']"
			[Register ("AppCompatTheme_checkboxStyle")]
			public const int AppCompatThemeCheckboxStyle = (int)46;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_checkedTextViewStyle']"
			[Register ("AppCompatTheme_checkedTextViewStyle")]
			public const int AppCompatThemeCheckedTextViewStyle = (int)47;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_colorAccent']"
			[Register ("AppCompatTheme_colorAccent")]
			public const int AppCompatThemeColorAccent = (int)48;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_colorBackgroundFloating']"
			[Register ("AppCompatTheme_colorBackgroundFloating")]
			public const int AppCompatThemeColorBackgroundFloating = (int)49;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_colorButtonNormal']"
			[Register ("AppCompatTheme_colorButtonNormal")]
			public const int AppCompatThemeColorButtonNormal = (int)50;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_colorControlActivated']"
			[Register ("AppCompatTheme_colorControlActivated")]
			public const int AppCompatThemeColorControlActivated = (int)51;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_colorControlHighlight']"
			[Register ("AppCompatTheme_colorControlHighlight")]
			public const int AppCompatThemeColorControlHighlight = (int)52;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_colorControlNormal']"
			[Register ("AppCompatTheme_colorControlNormal")]
			public const int AppCompatThemeColorControlNormal = (int)53;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_colorError']"
			[Register ("AppCompatTheme_colorError")]
			public const int AppCompatThemeColorError = (int)54;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_colorPrimary']"
			[Register ("AppCompatTheme_colorPrimary")]
			public const int AppCompatThemeColorPrimary = (int)55;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_colorPrimaryDark']"
			[Register ("AppCompatTheme_colorPrimaryDark")]
			public const int AppCompatThemeColorPrimaryDark = (int)56;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_colorSwitchThumbNormal']"
			[Register ("AppCompatTheme_colorSwitchThumbNormal")]
			public const int AppCompatThemeColorSwitchThumbNormal = (int)57;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_controlBackground']"
			[Register ("AppCompatTheme_controlBackground")]
			public const int AppCompatThemeControlBackground = (int)58;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_dialogCornerRadius']"
			[Register ("AppCompatTheme_dialogCornerRadius")]
			public const int AppCompatThemeDialogCornerRadius = (int)59;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_dialogPreferredPadding']"
			[Register ("AppCompatTheme_dialogPreferredPadding")]
			public const int AppCompatThemeDialogPreferredPadding = (int)60;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_dialogTheme']"
			[Register ("AppCompatTheme_dialogTheme")]
			public const int AppCompatThemeDialogTheme = (int)61;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_dividerHorizontal']"
			[Register ("AppCompatTheme_dividerHorizontal")]
			public const int AppCompatThemeDividerHorizontal = (int)62;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_dividerVertical']"
			[Register ("AppCompatTheme_dividerVertical")]
			public const int AppCompatThemeDividerVertical = (int)63;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_dropDownListViewStyle']"
			[Register ("AppCompatTheme_dropDownListViewStyle")]
			public const int AppCompatThemeDropDownListViewStyle = (int)64;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_dropdownListPreferredItemHeight']"
			[Register ("AppCompatTheme_dropdownListPreferredItemHeight")]
			public const int AppCompatThemeDropdownListPreferredItemHeight = (int)65;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_editTextBackground']"
			[Register ("AppCompatTheme_editTextBackground")]
			public const int AppCompatThemeEditTextBackground = (int)66;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_editTextColor']"
			[Register ("AppCompatTheme_editTextColor")]
			public const int AppCompatThemeEditTextColor = (int)67;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_editTextStyle']"
			[Register ("AppCompatTheme_editTextStyle")]
			public const int AppCompatThemeEditTextStyle = (int)68;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_homeAsUpIndicator']"
			[Register ("AppCompatTheme_homeAsUpIndicator")]
			public const int AppCompatThemeHomeAsUpIndicator = (int)69;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_imageButtonStyle']"
			[Register ("AppCompatTheme_imageButtonStyle")]
			public const int AppCompatThemeImageButtonStyle = (int)70;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_listChoiceBackgroundIndicator']"
			[Register ("AppCompatTheme_listChoiceBackgroundIndicator")]
			public const int AppCompatThemeListChoiceBackgroundIndicator = (int)71;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_listChoiceIndicatorMultipleAnimated']"
			[Register ("AppCompatTheme_listChoiceIndicatorMultipleAnimated")]
			public const int AppCompatThemeListChoiceIndicatorMultipleAnimated = (int)72;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_listChoiceIndicatorSingleAnimated']"
			[Register ("AppCompatTheme_listChoiceIndicatorSingleAnimated")]
			public const int AppCompatThemeListChoiceIndicatorSingleAnimated = (int)73;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_listDividerAlertDialog']"
			[Register ("AppCompatTheme_listDividerAlertDialog")]
			public const int AppCompatThemeListDividerAlertDialog = (int)74;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_listMenuViewStyle']"
			[Register ("AppCompatTheme_listMenuViewStyle")]
			public const int AppCompatThemeListMenuViewStyle = (int)75;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_listPopupWindowStyle']"
			[Register ("AppCompatTheme_listPopupWindowStyle")]
			public const int AppCompatThemeListPopupWindowStyle = (int)76;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_listPreferredItemHeight']"
			[Register ("AppCompatTheme_listPreferredItemHeight")]
			public const int AppCompatThemeListPreferredItemHeight = (int)77;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_listPreferredItemHeightLarge']"
			[Register ("AppCompatTheme_listPreferredItemHeightLarge")]
			public const int AppCompatThemeListPreferredItemHeightLarge = (int)78;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_listPreferredItemHeightSmall']"
			[Register ("AppCompatTheme_listPreferredItemHeightSmall")]
			public const int AppCompatThemeListPreferredItemHeightSmall = (int)79;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_listPreferredItemPaddingEnd']"
			[Register ("AppCompatTheme_listPreferredItemPaddingEnd")]
			public const int AppCompatThemeListPreferredItemPaddingEnd = (int)80;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_listPreferredItemPaddingLeft']"
			[Register ("AppCompatTheme_listPreferredItemPaddingLeft")]
			public const int AppCompatThemeListPreferredItemPaddingLeft = (int)81;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_listPreferredItemPaddingRight']"
			[Register ("AppCompatTheme_listPreferredItemPaddingRight")]
			public const int AppCompatThemeListPreferredItemPaddingRight = (int)82;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_listPreferredItemPaddingStart']"
			[Register ("AppCompatTheme_listPreferredItemPaddingStart")]
			public const int AppCompatThemeListPreferredItemPaddingStart = (int)83;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_panelBackground']"
			[Register ("AppCompatTheme_panelBackground")]
			public const int AppCompatThemePanelBackground = (int)84;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_panelMenuListTheme']"
			[Register ("AppCompatTheme_panelMenuListTheme")]
			public const int AppCompatThemePanelMenuListTheme = (int)85;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_panelMenuListWidth']"
			[Register ("AppCompatTheme_panelMenuListWidth")]
			public const int AppCompatThemePanelMenuListWidth = (int)86;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_popupMenuStyle']"
			[Register ("AppCompatTheme_popupMenuStyle")]
			public const int AppCompatThemePopupMenuStyle = (int)87;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_popupWindowStyle']"
			[Register ("AppCompatTheme_popupWindowStyle")]
			public const int AppCompatThemePopupWindowStyle = (int)88;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_radioButtonStyle']"
			[Register ("AppCompatTheme_radioButtonStyle")]
			public const int AppCompatThemeRadioButtonStyle = (int)89;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_ratingBarStyle']"
			[Register ("AppCompatTheme_ratingBarStyle")]
			public const int AppCompatThemeRatingBarStyle = (int)90;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_ratingBarStyleIndicator']"
			[Register ("AppCompatTheme_ratingBarStyleIndicator")]
			public const int AppCompatThemeRatingBarStyleIndicator = (int)91;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_ratingBarStyleSmall']"
			[Register ("AppCompatTheme_ratingBarStyleSmall")]
			public const int AppCompatThemeRatingBarStyleSmall = (int)92;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_searchViewStyle']"
			[Register ("AppCompatTheme_searchViewStyle")]
			public const int AppCompatThemeSearchViewStyle = (int)93;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_seekBarStyle']"
			[Register ("AppCompatTheme_seekBarStyle")]
			public const int AppCompatThemeSeekBarStyle = (int)94;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_selectableItemBackground']"
			[Register ("AppCompatTheme_selectableItemBackground")]
			public const int AppCompatThemeSelectableItemBackground = (int)95;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_selectableItemBackgroundBorderless']"
			[Register ("AppCompatTheme_selectableItemBackgroundBorderless")]
			public const int AppCompatThemeSelectableItemBackgroundBorderless = (int)96;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_spinnerDropDownItemStyle']"
			[Register ("AppCompatTheme_spinnerDropDownItemStyle")]
			public const int AppCompatThemeSpinnerDropDownItemStyle = (int)97;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_spinnerStyle']"
			[Register ("AppCompatTheme_spinnerStyle")]
			public const int AppCompatThemeSpinnerStyle = (int)98;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_switchStyle']"
			[Register ("AppCompatTheme_switchStyle")]
			public const int AppCompatThemeSwitchStyle = (int)99;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_textAppearanceLargePopupMenu']"
			[Register ("AppCompatTheme_textAppearanceLargePopupMenu")]
			public const int AppCompatThemeTextAppearanceLargePopupMenu = (int)100;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_textAppearanceListItem']"
			[Register ("AppCompatTheme_textAppearanceListItem")]
			public const int AppCompatThemeTextAppearanceListItem = (int)101;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_textAppearanceListItemSecondary']"
			[Register ("AppCompatTheme_textAppearanceListItemSecondary")]
			public const int AppCompatThemeTextAppearanceListItemSecondary = (int)102;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_textAppearanceListItemSmall']"
			[Register ("AppCompatTheme_textAppearanceListItemSmall")]
			public const int AppCompatThemeTextAppearanceListItemSmall = (int)103;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_textAppearancePopupMenuHeader']"
			[Register ("AppCompatTheme_textAppearancePopupMenuHeader")]
			public const int AppCompatThemeTextAppearancePopupMenuHeader = (int)104;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_textAppearanceSearchResultSubtitle']"
			[Register ("AppCompatTheme_textAppearanceSearchResultSubtitle")]
			public const int AppCompatThemeTextAppearanceSearchResultSubtitle = (int)105;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_textAppearanceSearchResultTitle']"
			[Register ("AppCompatTheme_textAppearanceSearchResultTitle")]
			public const int AppCompatThemeTextAppearanceSearchResultTitle = (int)106;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_textAppearanceSmallPopupMenu']"
			[Register ("AppCompatTheme_textAppearanceSmallPopupMenu")]
			public const int AppCompatThemeTextAppearanceSmallPopupMenu = (int)107;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_textColorAlertDialogListItem']"
			[Register ("AppCompatTheme_textColorAlertDialogListItem")]
			public const int AppCompatThemeTextColorAlertDialogListItem = (int)108;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_textColorSearchUrl']"
			[Register ("AppCompatTheme_textColorSearchUrl")]
			public const int AppCompatThemeTextColorSearchUrl = (int)109;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_toolbarNavigationButtonStyle']"
			[Register ("AppCompatTheme_toolbarNavigationButtonStyle")]
			public const int AppCompatThemeToolbarNavigationButtonStyle = (int)110;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_toolbarStyle']"
			[Register ("AppCompatTheme_toolbarStyle")]
			public const int AppCompatThemeToolbarStyle = (int)111;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_tooltipForegroundColor']"
			[Register ("AppCompatTheme_tooltipForegroundColor")]
			public const int AppCompatThemeTooltipForegroundColor = (int)112;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_tooltipFrameBackground']"
			[Register ("AppCompatTheme_tooltipFrameBackground")]
			public const int AppCompatThemeTooltipFrameBackground = (int)113;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_viewInflaterClass']"
			[Register ("AppCompatTheme_viewInflaterClass")]
			public const int AppCompatThemeViewInflaterClass = (int)114;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_windowActionBar']"
			[Register ("AppCompatTheme_windowActionBar")]
			public const int AppCompatThemeWindowActionBar = (int)115;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_windowActionBarOverlay']"
			[Register ("AppCompatTheme_windowActionBarOverlay")]
			public const int AppCompatThemeWindowActionBarOverlay = (int)116;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_windowActionModeOverlay']"
			[Register ("AppCompatTheme_windowActionModeOverlay")]
			public const int AppCompatThemeWindowActionModeOverlay = (int)117;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_windowFixedHeightMajor']"
			[Register ("AppCompatTheme_windowFixedHeightMajor")]
			public const int AppCompatThemeWindowFixedHeightMajor = (int)118;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_windowFixedHeightMinor']"
			[Register ("AppCompatTheme_windowFixedHeightMinor")]
			public const int AppCompatThemeWindowFixedHeightMinor = (int)119;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_windowFixedWidthMajor']"
			[Register ("AppCompatTheme_windowFixedWidthMajor")]
			public const int AppCompatThemeWindowFixedWidthMajor = (int)120;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_windowFixedWidthMinor']"
			[Register ("AppCompatTheme_windowFixedWidthMinor")]
			public const int AppCompatThemeWindowFixedWidthMinor = (int)121;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_windowMinWidthMajor']"
			[Register ("AppCompatTheme_windowMinWidthMajor")]
			public const int AppCompatThemeWindowMinWidthMajor = (int)122;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_windowMinWidthMinor']"
			[Register ("AppCompatTheme_windowMinWidthMinor")]
			public const int AppCompatThemeWindowMinWidthMinor = (int)123;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='AppCompatTheme_windowNoTitle']"
			[Register ("AppCompatTheme_windowNoTitle")]
			public const int AppCompatThemeWindowNoTitle = (int)124;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ButtonBarLayout_allowStacking']"
			[Register ("ButtonBarLayout_allowStacking")]
			public const int ButtonBarLayoutAllowStacking = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ColorStateListItem_alpha']"
			[Register ("ColorStateListItem_alpha")]
			public const int ColorStateListItemAlpha = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ColorStateListItem_android_alpha']"
			[Register ("ColorStateListItem_android_alpha")]
			public const int ColorStateListItemAndroidAlpha = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ColorStateListItem_android_color']"
			[Register ("ColorStateListItem_android_color")]
			public const int ColorStateListItemAndroidColor = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='CompoundButton_android_button']"
			[Register ("CompoundButton_android_button")]
			public const int CompoundButtonAndroidButton = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='CompoundButton_buttonCompat']"
			[Register ("CompoundButton_buttonCompat")]
			public const int CompoundButtonButtonCompat = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='CompoundButton_buttonTint']"
			[Register ("CompoundButton_buttonTint")]
			public const int CompoundButtonButtonTint = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='CompoundButton_buttonTintMode']"
			[Register ("CompoundButton_buttonTintMode")]
			public const int CompoundButtonButtonTintMode = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='DrawerArrowToggle_arrowHeadLength']"
			[Register ("DrawerArrowToggle_arrowHeadLength")]
			public const int DrawerArrowToggleArrowHeadLength = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='DrawerArrowToggle_arrowShaftLength']"
			[Register ("DrawerArrowToggle_arrowShaftLength")]
			public const int DrawerArrowToggleArrowShaftLength = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='DrawerArrowToggle_barLength']"
			[Register ("DrawerArrowToggle_barLength")]
			public const int DrawerArrowToggleBarLength = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='DrawerArrowToggle_color']"
			[Register ("DrawerArrowToggle_color")]
			public const int DrawerArrowToggleColor = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='DrawerArrowToggle_drawableSize']"
			[Register ("DrawerArrowToggle_drawableSize")]
			public const int DrawerArrowToggleDrawableSize = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='DrawerArrowToggle_gapBetweenBars']"
			[Register ("DrawerArrowToggle_gapBetweenBars")]
			public const int DrawerArrowToggleGapBetweenBars = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='DrawerArrowToggle_spinBars']"
			[Register ("DrawerArrowToggle_spinBars")]
			public const int DrawerArrowToggleSpinBars = (int)6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='DrawerArrowToggle_thickness']"
			[Register ("DrawerArrowToggle_thickness")]
			public const int DrawerArrowToggleThickness = (int)7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='FontFamilyFont_android_font']"
			[Register ("FontFamilyFont_android_font")]
			public const int FontFamilyFontAndroidFont = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='FontFamilyFont_android_fontStyle']"
			[Register ("FontFamilyFont_android_fontStyle")]
			public const int FontFamilyFontAndroidFontStyle = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='FontFamilyFont_android_fontVariationSettings']"
			[Register ("FontFamilyFont_android_fontVariationSettings")]
			public const int FontFamilyFontAndroidFontVariationSettings = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='FontFamilyFont_android_fontWeight']"
			[Register ("FontFamilyFont_android_fontWeight")]
			public const int FontFamilyFontAndroidFontWeight = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='FontFamilyFont_android_ttcIndex']"
			[Register ("FontFamilyFont_android_ttcIndex")]
			public const int FontFamilyFontAndroidTtcIndex = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='FontFamilyFont_font']"
			[Register ("FontFamilyFont_font")]
			public const int FontFamilyFontFont = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='FontFamilyFont_fontStyle']"
			[Register ("FontFamilyFont_fontStyle")]
			public const int FontFamilyFontFontStyle = (int)6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='FontFamilyFont_fontVariationSettings']"
			[Register ("FontFamilyFont_fontVariationSettings")]
			public const int FontFamilyFontFontVariationSettings = (int)7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='FontFamilyFont_fontWeight']"
			[Register ("FontFamilyFont_fontWeight")]
			public const int FontFamilyFontFontWeight = (int)8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='FontFamilyFont_ttcIndex']"
			[Register ("FontFamilyFont_ttcIndex")]
			public const int FontFamilyFontTtcIndex = (int)9;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='FontFamily_fontProviderAuthority']"
			[Register ("FontFamily_fontProviderAuthority")]
			public const int FontFamilyFontProviderAuthority = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='FontFamily_fontProviderCerts']"
			[Register ("FontFamily_fontProviderCerts")]
			public const int FontFamilyFontProviderCerts = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='FontFamily_fontProviderFetchStrategy']"
			[Register ("FontFamily_fontProviderFetchStrategy")]
			public const int FontFamilyFontProviderFetchStrategy = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='FontFamily_fontProviderFetchTimeout']"
			[Register ("FontFamily_fontProviderFetchTimeout")]
			public const int FontFamilyFontProviderFetchTimeout = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='FontFamily_fontProviderPackage']"
			[Register ("FontFamily_fontProviderPackage")]
			public const int FontFamilyFontProviderPackage = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='FontFamily_fontProviderQuery']"
			[Register ("FontFamily_fontProviderQuery")]
			public const int FontFamilyFontProviderQuery = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='GradientColorItem_android_color']"
			[Register ("GradientColorItem_android_color")]
			public const int GradientColorItemAndroidColor = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='GradientColorItem_android_offset']"
			[Register ("GradientColorItem_android_offset")]
			public const int GradientColorItemAndroidOffset = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='GradientColor_android_centerColor']"
			[Register ("GradientColor_android_centerColor")]
			public const int GradientColorAndroidCenterColor = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='GradientColor_android_centerX']"
			[Register ("GradientColor_android_centerX")]
			public const int GradientColorAndroidCenterX = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='GradientColor_android_centerY']"
			[Register ("GradientColor_android_centerY")]
			public const int GradientColorAndroidCenterY = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='GradientColor_android_endColor']"
			[Register ("GradientColor_android_endColor")]
			public const int GradientColorAndroidEndColor = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='GradientColor_android_endX']"
			[Register ("GradientColor_android_endX")]
			public const int GradientColorAndroidEndX = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='GradientColor_android_endY']"
			[Register ("GradientColor_android_endY")]
			public const int GradientColorAndroidEndY = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='GradientColor_android_gradientRadius']"
			[Register ("GradientColor_android_gradientRadius")]
			public const int GradientColorAndroidGradientRadius = (int)6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='GradientColor_android_startColor']"
			[Register ("GradientColor_android_startColor")]
			public const int GradientColorAndroidStartColor = (int)7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='GradientColor_android_startX']"
			[Register ("GradientColor_android_startX")]
			public const int GradientColorAndroidStartX = (int)8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='GradientColor_android_startY']"
			[Register ("GradientColor_android_startY")]
			public const int GradientColorAndroidStartY = (int)9;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='GradientColor_android_tileMode']"
			[Register ("GradientColor_android_tileMode")]
			public const int GradientColorAndroidTileMode = (int)10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='GradientColor_android_type']"
			[Register ("GradientColor_android_type")]
			public const int GradientColorAndroidType = (int)11;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='LinearLayoutCompat_Layout_android_layout_gravity']"
			[Register ("LinearLayoutCompat_Layout_android_layout_gravity")]
			public const int LinearLayoutCompatLayoutAndroidLayoutGravity = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='LinearLayoutCompat_Layout_android_layout_height']"
			[Register ("LinearLayoutCompat_Layout_android_layout_height")]
			public const int LinearLayoutCompatLayoutAndroidLayoutHeight = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='LinearLayoutCompat_Layout_android_layout_weight']"
			[Register ("LinearLayoutCompat_Layout_android_layout_weight")]
			public const int LinearLayoutCompatLayoutAndroidLayoutWeight = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='LinearLayoutCompat_Layout_android_layout_width']"
			[Register ("LinearLayoutCompat_Layout_android_layout_width")]
			public const int LinearLayoutCompatLayoutAndroidLayoutWidth = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='LinearLayoutCompat_android_baselineAligned']"
			[Register ("LinearLayoutCompat_android_baselineAligned")]
			public const int LinearLayoutCompatAndroidBaselineAligned = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='LinearLayoutCompat_android_baselineAlignedChildIndex']"
			[Register ("LinearLayoutCompat_android_baselineAlignedChildIndex")]
			public const int LinearLayoutCompatAndroidBaselineAlignedChildIndex = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='LinearLayoutCompat_android_gravity']"
			[Register ("LinearLayoutCompat_android_gravity")]
			public const int LinearLayoutCompatAndroidGravity = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='LinearLayoutCompat_android_orientation']"
			[Register ("LinearLayoutCompat_android_orientation")]
			public const int LinearLayoutCompatAndroidOrientation = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='LinearLayoutCompat_android_weightSum']"
			[Register ("LinearLayoutCompat_android_weightSum")]
			public const int LinearLayoutCompatAndroidWeightSum = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='LinearLayoutCompat_divider']"
			[Register ("LinearLayoutCompat_divider")]
			public const int LinearLayoutCompatDivider = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='LinearLayoutCompat_dividerPadding']"
			[Register ("LinearLayoutCompat_dividerPadding")]
			public const int LinearLayoutCompatDividerPadding = (int)6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='LinearLayoutCompat_measureWithLargestChild']"
			[Register ("LinearLayoutCompat_measureWithLargestChild")]
			public const int LinearLayoutCompatMeasureWithLargestChild = (int)7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='LinearLayoutCompat_showDividers']"
			[Register ("LinearLayoutCompat_showDividers")]
			public const int LinearLayoutCompatShowDividers = (int)8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ListPopupWindow_android_dropDownHorizontalOffset']"
			[Register ("ListPopupWindow_android_dropDownHorizontalOffset")]
			public const int ListPopupWindowAndroidDropDownHorizontalOffset = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ListPopupWindow_android_dropDownVerticalOffset']"
			[Register ("ListPopupWindow_android_dropDownVerticalOffset")]
			public const int ListPopupWindowAndroidDropDownVerticalOffset = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuGroup_android_checkableBehavior']"
			[Register ("MenuGroup_android_checkableBehavior")]
			public const int MenuGroupAndroidCheckableBehavior = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuGroup_android_enabled']"
			[Register ("MenuGroup_android_enabled")]
			public const int MenuGroupAndroidEnabled = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuGroup_android_id']"
			[Register ("MenuGroup_android_id")]
			public const int MenuGroupAndroidId = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuGroup_android_menuCategory']"
			[Register ("MenuGroup_android_menuCategory")]
			public const int MenuGroupAndroidMenuCategory = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuGroup_android_orderInCategory']"
			[Register ("MenuGroup_android_orderInCategory")]
			public const int MenuGroupAndroidOrderInCategory = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuGroup_android_visible']"
			[Register ("MenuGroup_android_visible")]
			public const int MenuGroupAndroidVisible = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_actionLayout']"
			[Register ("MenuItem_actionLayout")]
			public const int MenuItemActionLayout = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_actionProviderClass']"
			[Register ("MenuItem_actionProviderClass")]
			public const int MenuItemActionProviderClass = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_actionViewClass']"
			[Register ("MenuItem_actionViewClass")]
			public const int MenuItemActionViewClass = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_alphabeticModifiers']"
			[Register ("MenuItem_alphabeticModifiers")]
			public const int MenuItemAlphabeticModifiers = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_android_alphabeticShortcut']"
			[Register ("MenuItem_android_alphabeticShortcut")]
			public const int MenuItemAndroidAlphabeticShortcut = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_android_checkable']"
			[Register ("MenuItem_android_checkable")]
			public const int MenuItemAndroidCheckable = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_android_checked']"
			[Register ("MenuItem_android_checked")]
			public const int MenuItemAndroidChecked = (int)6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_android_enabled']"
			[Register ("MenuItem_android_enabled")]
			public const int MenuItemAndroidEnabled = (int)7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_android_icon']"
			[Register ("MenuItem_android_icon")]
			public const int MenuItemAndroidIcon = (int)8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_android_id']"
			[Register ("MenuItem_android_id")]
			public const int MenuItemAndroidId = (int)9;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_android_menuCategory']"
			[Register ("MenuItem_android_menuCategory")]
			public const int MenuItemAndroidMenuCategory = (int)10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_android_numericShortcut']"
			[Register ("MenuItem_android_numericShortcut")]
			public const int MenuItemAndroidNumericShortcut = (int)11;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_android_onClick']"
			[Register ("MenuItem_android_onClick")]
			public const int MenuItemAndroidOnClick = (int)12;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_android_orderInCategory']"
			[Register ("MenuItem_android_orderInCategory")]
			public const int MenuItemAndroidOrderInCategory = (int)13;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_android_title']"
			[Register ("MenuItem_android_title")]
			public const int MenuItemAndroidTitle = (int)14;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_android_titleCondensed']"
			[Register ("MenuItem_android_titleCondensed")]
			public const int MenuItemAndroidTitleCondensed = (int)15;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_android_visible']"
			[Register ("MenuItem_android_visible")]
			public const int MenuItemAndroidVisible = (int)16;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_contentDescription']"
			[Register ("MenuItem_contentDescription")]
			public const int MenuItemContentDescription = (int)17;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_iconTint']"
			[Register ("MenuItem_iconTint")]
			public const int MenuItemIconTint = (int)18;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_iconTintMode']"
			[Register ("MenuItem_iconTintMode")]
			public const int MenuItemIconTintMode = (int)19;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_numericModifiers']"
			[Register ("MenuItem_numericModifiers")]
			public const int MenuItemNumericModifiers = (int)20;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_showAsAction']"
			[Register ("MenuItem_showAsAction")]
			public const int MenuItemShowAsAction = (int)21;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuItem_tooltipText']"
			[Register ("MenuItem_tooltipText")]
			public const int MenuItemTooltipText = (int)22;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuView_android_headerBackground']"
			[Register ("MenuView_android_headerBackground")]
			public const int MenuViewAndroidHeaderBackground = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuView_android_horizontalDivider']"
			[Register ("MenuView_android_horizontalDivider")]
			public const int MenuViewAndroidHorizontalDivider = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuView_android_itemBackground']"
			[Register ("MenuView_android_itemBackground")]
			public const int MenuViewAndroidItemBackground = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuView_android_itemIconDisabledAlpha']"
			[Register ("MenuView_android_itemIconDisabledAlpha")]
			public const int MenuViewAndroidItemIconDisabledAlpha = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuView_android_itemTextAppearance']"
			[Register ("MenuView_android_itemTextAppearance")]
			public const int MenuViewAndroidItemTextAppearance = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuView_android_verticalDivider']"
			[Register ("MenuView_android_verticalDivider")]
			public const int MenuViewAndroidVerticalDivider = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuView_android_windowAnimationStyle']"
			[Register ("MenuView_android_windowAnimationStyle")]
			public const int MenuViewAndroidWindowAnimationStyle = (int)6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuView_preserveIconSpacing']"
			[Register ("MenuView_preserveIconSpacing")]
			public const int MenuViewPreserveIconSpacing = (int)7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='MenuView_subMenuArrow']"
			[Register ("MenuView_subMenuArrow")]
			public const int MenuViewSubMenuArrow = (int)8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_ImageView_android_scaleType']"
			[Register ("Paris_ImageView_android_scaleType")]
			public const int ParisImageViewAndroidScaleType = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_ImageView_android_src']"
			[Register ("Paris_ImageView_android_src")]
			public const int ParisImageViewAndroidSrc = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_ImageView_android_tint']"
			[Register ("Paris_ImageView_android_tint")]
			public const int ParisImageViewAndroidTint = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_Spannable_android_fontFamily']"
			[Register ("Paris_Spannable_android_fontFamily")]
			public const int ParisSpannableAndroidFontFamily = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_Spannable_android_textAppearance']"
			[Register ("Paris_Spannable_android_textAppearance")]
			public const int ParisSpannableAndroidTextAppearance = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_Spannable_android_textColor']"
			[Register ("Paris_Spannable_android_textColor")]
			public const int ParisSpannableAndroidTextColor = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_Spannable_android_textSize']"
			[Register ("Paris_Spannable_android_textSize")]
			public const int ParisSpannableAndroidTextSize = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_Spannable_android_textStyle']"
			[Register ("Paris_Spannable_android_textStyle")]
			public const int ParisSpannableAndroidTextStyle = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_Spannable_android_typeface']"
			[Register ("Paris_Spannable_android_typeface")]
			public const int ParisSpannableAndroidTypeface = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_drawableBottom']"
			[Register ("Paris_TextView_android_drawableBottom")]
			public const int ParisTextViewAndroidDrawableBottom = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_drawableLeft']"
			[Register ("Paris_TextView_android_drawableLeft")]
			public const int ParisTextViewAndroidDrawableLeft = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_drawablePadding']"
			[Register ("Paris_TextView_android_drawablePadding")]
			public const int ParisTextViewAndroidDrawablePadding = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_drawableRight']"
			[Register ("Paris_TextView_android_drawableRight")]
			public const int ParisTextViewAndroidDrawableRight = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_drawableTop']"
			[Register ("Paris_TextView_android_drawableTop")]
			public const int ParisTextViewAndroidDrawableTop = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_ellipsize']"
			[Register ("Paris_TextView_android_ellipsize")]
			public const int ParisTextViewAndroidEllipsize = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_fontFamily']"
			[Register ("Paris_TextView_android_fontFamily")]
			public const int ParisTextViewAndroidFontFamily = (int)6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_gravity']"
			[Register ("Paris_TextView_android_gravity")]
			public const int ParisTextViewAndroidGravity = (int)7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_hint']"
			[Register ("Paris_TextView_android_hint")]
			public const int ParisTextViewAndroidHint = (int)8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_inputType']"
			[Register ("Paris_TextView_android_inputType")]
			public const int ParisTextViewAndroidInputType = (int)9;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_letterSpacing']"
			[Register ("Paris_TextView_android_letterSpacing")]
			public const int ParisTextViewAndroidLetterSpacing = (int)10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_lineHeight']"
			[Register ("Paris_TextView_android_lineHeight")]
			public const int ParisTextViewAndroidLineHeight = (int)11;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_lineSpacingExtra']"
			[Register ("Paris_TextView_android_lineSpacingExtra")]
			public const int ParisTextViewAndroidLineSpacingExtra = (int)12;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_lineSpacingMultiplier']"
			[Register ("Paris_TextView_android_lineSpacingMultiplier")]
			public const int ParisTextViewAndroidLineSpacingMultiplier = (int)13;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_lines']"
			[Register ("Paris_TextView_android_lines")]
			public const int ParisTextViewAndroidLines = (int)14;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_maxLines']"
			[Register ("Paris_TextView_android_maxLines")]
			public const int ParisTextViewAndroidMaxLines = (int)15;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_maxWidth']"
			[Register ("Paris_TextView_android_maxWidth")]
			public const int ParisTextViewAndroidMaxWidth = (int)16;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_minLines']"
			[Register ("Paris_TextView_android_minLines")]
			public const int ParisTextViewAndroidMinLines = (int)17;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_minWidth']"
			[Register ("Paris_TextView_android_minWidth")]
			public const int ParisTextViewAndroidMinWidth = (int)18;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_singleLine']"
			[Register ("Paris_TextView_android_singleLine")]
			public const int ParisTextViewAndroidSingleLine = (int)19;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_text']"
			[Register ("Paris_TextView_android_text")]
			public const int ParisTextViewAndroidText = (int)20;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_textAllCaps']"
			[Register ("Paris_TextView_android_textAllCaps")]
			public const int ParisTextViewAndroidTextAllCaps = (int)21;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_textAppearance']"
			[Register ("Paris_TextView_android_textAppearance")]
			public const int ParisTextViewAndroidTextAppearance = (int)22;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_textColor']"
			[Register ("Paris_TextView_android_textColor")]
			public const int ParisTextViewAndroidTextColor = (int)23;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_textColorHint']"
			[Register ("Paris_TextView_android_textColorHint")]
			public const int ParisTextViewAndroidTextColorHint = (int)24;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_textSize']"
			[Register ("Paris_TextView_android_textSize")]
			public const int ParisTextViewAndroidTextSize = (int)25;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_TextView_android_textStyle']"
			[Register ("Paris_TextView_android_textStyle")]
			public const int ParisTextViewAndroidTextStyle = (int)26;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_ViewGroup_android_animateLayoutChanges']"
			[Register ("Paris_ViewGroup_android_animateLayoutChanges")]
			public const int ParisViewGroupAndroidAnimateLayoutChanges = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_ViewGroup_android_clipChildren']"
			[Register ("Paris_ViewGroup_android_clipChildren")]
			public const int ParisViewGroupAndroidClipChildren = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_ViewGroup_android_clipToPadding']"
			[Register ("Paris_ViewGroup_android_clipToPadding")]
			public const int ParisViewGroupAndroidClipToPadding = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_alpha']"
			[Register ("Paris_View_android_alpha")]
			public const int ParisViewAndroidAlpha = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_background']"
			[Register ("Paris_View_android_background")]
			public const int ParisViewAndroidBackground = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_backgroundTint']"
			[Register ("Paris_View_android_backgroundTint")]
			public const int ParisViewAndroidBackgroundTint = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_backgroundTintMode']"
			[Register ("Paris_View_android_backgroundTintMode")]
			public const int ParisViewAndroidBackgroundTintMode = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_clickable']"
			[Register ("Paris_View_android_clickable")]
			public const int ParisViewAndroidClickable = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_contentDescription']"
			[Register ("Paris_View_android_contentDescription")]
			public const int ParisViewAndroidContentDescription = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_elevation']"
			[Register ("Paris_View_android_elevation")]
			public const int ParisViewAndroidElevation = (int)6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_focusable']"
			[Register ("Paris_View_android_focusable")]
			public const int ParisViewAndroidFocusable = (int)7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_foreground']"
			[Register ("Paris_View_android_foreground")]
			public const int ParisViewAndroidForeground = (int)8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_layout_gravity']"
			[Register ("Paris_View_android_layout_gravity")]
			public const int ParisViewAndroidLayoutGravity = (int)9;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_layout_height']"
			[Register ("Paris_View_android_layout_height")]
			public const int ParisViewAndroidLayoutHeight = (int)10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_layout_margin']"
			[Register ("Paris_View_android_layout_margin")]
			public const int ParisViewAndroidLayoutMargin = (int)11;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_layout_marginBottom']"
			[Register ("Paris_View_android_layout_marginBottom")]
			public const int ParisViewAndroidLayoutMarginBottom = (int)12;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_layout_marginEnd']"
			[Register ("Paris_View_android_layout_marginEnd")]
			public const int ParisViewAndroidLayoutMarginEnd = (int)13;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_layout_marginHorizontal']"
			[Register ("Paris_View_android_layout_marginHorizontal")]
			public const int ParisViewAndroidLayoutMarginHorizontal = (int)14;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_layout_marginLeft']"
			[Register ("Paris_View_android_layout_marginLeft")]
			public const int ParisViewAndroidLayoutMarginLeft = (int)15;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_layout_marginRight']"
			[Register ("Paris_View_android_layout_marginRight")]
			public const int ParisViewAndroidLayoutMarginRight = (int)16;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_layout_marginStart']"
			[Register ("Paris_View_android_layout_marginStart")]
			public const int ParisViewAndroidLayoutMarginStart = (int)17;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_layout_marginTop']"
			[Register ("Paris_View_android_layout_marginTop")]
			public const int ParisViewAndroidLayoutMarginTop = (int)18;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_layout_marginVertical']"
			[Register ("Paris_View_android_layout_marginVertical")]
			public const int ParisViewAndroidLayoutMarginVertical = (int)19;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_layout_weight']"
			[Register ("Paris_View_android_layout_weight")]
			public const int ParisViewAndroidLayoutWeight = (int)20;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_layout_width']"
			[Register ("Paris_View_android_layout_width")]
			public const int ParisViewAndroidLayoutWidth = (int)21;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_minHeight']"
			[Register ("Paris_View_android_minHeight")]
			public const int ParisViewAndroidMinHeight = (int)22;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_minWidth']"
			[Register ("Paris_View_android_minWidth")]
			public const int ParisViewAndroidMinWidth = (int)23;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_padding']"
			[Register ("Paris_View_android_padding")]
			public const int ParisViewAndroidPadding = (int)24;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_paddingBottom']"
			[Register ("Paris_View_android_paddingBottom")]
			public const int ParisViewAndroidPaddingBottom = (int)25;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_paddingEnd']"
			[Register ("Paris_View_android_paddingEnd")]
			public const int ParisViewAndroidPaddingEnd = (int)26;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_paddingHorizontal']"
			[Register ("Paris_View_android_paddingHorizontal")]
			public const int ParisViewAndroidPaddingHorizontal = (int)27;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_paddingLeft']"
			[Register ("Paris_View_android_paddingLeft")]
			public const int ParisViewAndroidPaddingLeft = (int)28;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_paddingRight']"
			[Register ("Paris_View_android_paddingRight")]
			public const int ParisViewAndroidPaddingRight = (int)29;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_paddingStart']"
			[Register ("Paris_View_android_paddingStart")]
			public const int ParisViewAndroidPaddingStart = (int)30;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_paddingTop']"
			[Register ("Paris_View_android_paddingTop")]
			public const int ParisViewAndroidPaddingTop = (int)31;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_paddingVertical']"
			[Register ("Paris_View_android_paddingVertical")]
			public const int ParisViewAndroidPaddingVertical = (int)32;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_stateListAnimator']"
			[Register ("Paris_View_android_stateListAnimator")]
			public const int ParisViewAndroidStateListAnimator = (int)33;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_android_visibility']"
			[Register ("Paris_View_android_visibility")]
			public const int ParisViewAndroidVisibility = (int)34;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Paris_View_ignoreLayoutWidthAndHeight']"
			[Register ("Paris_View_ignoreLayoutWidthAndHeight")]
			public const int ParisViewIgnoreLayoutWidthAndHeight = (int)35;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='PopupWindowBackgroundState_state_above_anchor']"
			[Register ("PopupWindowBackgroundState_state_above_anchor")]
			public const int PopupWindowBackgroundStateStateAboveAnchor = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='PopupWindow_android_popupAnimationStyle']"
			[Register ("PopupWindow_android_popupAnimationStyle")]
			public const int PopupWindowAndroidPopupAnimationStyle = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='PopupWindow_android_popupBackground']"
			[Register ("PopupWindow_android_popupBackground")]
			public const int PopupWindowAndroidPopupBackground = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='PopupWindow_overlapAnchor']"
			[Register ("PopupWindow_overlapAnchor")]
			public const int PopupWindowOverlapAnchor = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='RecycleListView_paddingBottomNoButtons']"
			[Register ("RecycleListView_paddingBottomNoButtons")]
			public const int RecycleListViewPaddingBottomNoButtons = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='RecycleListView_paddingTopNoTitle']"
			[Register ("RecycleListView_paddingTopNoTitle")]
			public const int RecycleListViewPaddingTopNoTitle = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SearchView_android_focusable']"
			[Register ("SearchView_android_focusable")]
			public const int SearchViewAndroidFocusable = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SearchView_android_imeOptions']"
			[Register ("SearchView_android_imeOptions")]
			public const int SearchViewAndroidImeOptions = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SearchView_android_inputType']"
			[Register ("SearchView_android_inputType")]
			public const int SearchViewAndroidInputType = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SearchView_android_maxWidth']"
			[Register ("SearchView_android_maxWidth")]
			public const int SearchViewAndroidMaxWidth = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SearchView_closeIcon']"
			[Register ("SearchView_closeIcon")]
			public const int SearchViewCloseIcon = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SearchView_commitIcon']"
			[Register ("SearchView_commitIcon")]
			public const int SearchViewCommitIcon = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SearchView_defaultQueryHint']"
			[Register ("SearchView_defaultQueryHint")]
			public const int SearchViewDefaultQueryHint = (int)6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SearchView_goIcon']"
			[Register ("SearchView_goIcon")]
			public const int SearchViewGoIcon = (int)7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SearchView_iconifiedByDefault']"
			[Register ("SearchView_iconifiedByDefault")]
			public const int SearchViewIconifiedByDefault = (int)8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SearchView_layout']"
			[Register ("SearchView_layout")]
			public const int SearchViewLayout = (int)9;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SearchView_queryBackground']"
			[Register ("SearchView_queryBackground")]
			public const int SearchViewQueryBackground = (int)10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SearchView_queryHint']"
			[Register ("SearchView_queryHint")]
			public const int SearchViewQueryHint = (int)11;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SearchView_searchHintIcon']"
			[Register ("SearchView_searchHintIcon")]
			public const int SearchViewSearchHintIcon = (int)12;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SearchView_searchIcon']"
			[Register ("SearchView_searchIcon")]
			public const int SearchViewSearchIcon = (int)13;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SearchView_submitBackground']"
			[Register ("SearchView_submitBackground")]
			public const int SearchViewSubmitBackground = (int)14;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SearchView_suggestionRowLayout']"
			[Register ("SearchView_suggestionRowLayout")]
			public const int SearchViewSuggestionRowLayout = (int)15;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SearchView_voiceIcon']"
			[Register ("SearchView_voiceIcon")]
			public const int SearchViewVoiceIcon = (int)16;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Spinner_android_dropDownWidth']"
			[Register ("Spinner_android_dropDownWidth")]
			public const int SpinnerAndroidDropDownWidth = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Spinner_android_entries']"
			[Register ("Spinner_android_entries")]
			public const int SpinnerAndroidEntries = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Spinner_android_popupBackground']"
			[Register ("Spinner_android_popupBackground")]
			public const int SpinnerAndroidPopupBackground = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Spinner_android_prompt']"
			[Register ("Spinner_android_prompt")]
			public const int SpinnerAndroidPrompt = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Spinner_popupTheme']"
			[Register ("Spinner_popupTheme")]
			public const int SpinnerPopupTheme = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='StateListDrawableItem_android_drawable']"
			[Register ("StateListDrawableItem_android_drawable")]
			public const int StateListDrawableItemAndroidDrawable = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='StateListDrawable_android_constantSize']"
			[Register ("StateListDrawable_android_constantSize")]
			public const int StateListDrawableAndroidConstantSize = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='StateListDrawable_android_dither']"
			[Register ("StateListDrawable_android_dither")]
			public const int StateListDrawableAndroidDither = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='StateListDrawable_android_enterFadeDuration']"
			[Register ("StateListDrawable_android_enterFadeDuration")]
			public const int StateListDrawableAndroidEnterFadeDuration = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='StateListDrawable_android_exitFadeDuration']"
			[Register ("StateListDrawable_android_exitFadeDuration")]
			public const int StateListDrawableAndroidExitFadeDuration = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='StateListDrawable_android_variablePadding']"
			[Register ("StateListDrawable_android_variablePadding")]
			public const int StateListDrawableAndroidVariablePadding = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='StateListDrawable_android_visible']"
			[Register ("StateListDrawable_android_visible")]
			public const int StateListDrawableAndroidVisible = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SwitchCompat_android_textOff']"
			[Register ("SwitchCompat_android_textOff")]
			public const int SwitchCompatAndroidTextOff = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SwitchCompat_android_textOn']"
			[Register ("SwitchCompat_android_textOn")]
			public const int SwitchCompatAndroidTextOn = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SwitchCompat_android_thumb']"
			[Register ("SwitchCompat_android_thumb")]
			public const int SwitchCompatAndroidThumb = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SwitchCompat_showText']"
			[Register ("SwitchCompat_showText")]
			public const int SwitchCompatShowText = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SwitchCompat_splitTrack']"
			[Register ("SwitchCompat_splitTrack")]
			public const int SwitchCompatSplitTrack = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SwitchCompat_switchMinWidth']"
			[Register ("SwitchCompat_switchMinWidth")]
			public const int SwitchCompatSwitchMinWidth = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SwitchCompat_switchPadding']"
			[Register ("SwitchCompat_switchPadding")]
			public const int SwitchCompatSwitchPadding = (int)6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SwitchCompat_switchTextAppearance']"
			[Register ("SwitchCompat_switchTextAppearance")]
			public const int SwitchCompatSwitchTextAppearance = (int)7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SwitchCompat_thumbTextPadding']"
			[Register ("SwitchCompat_thumbTextPadding")]
			public const int SwitchCompatThumbTextPadding = (int)8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SwitchCompat_thumbTint']"
			[Register ("SwitchCompat_thumbTint")]
			public const int SwitchCompatThumbTint = (int)9;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SwitchCompat_thumbTintMode']"
			[Register ("SwitchCompat_thumbTintMode")]
			public const int SwitchCompatThumbTintMode = (int)10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SwitchCompat_track']"
			[Register ("SwitchCompat_track")]
			public const int SwitchCompatTrack = (int)11;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SwitchCompat_trackTint']"
			[Register ("SwitchCompat_trackTint")]
			public const int SwitchCompatTrackTint = (int)12;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='SwitchCompat_trackTintMode']"
			[Register ("SwitchCompat_trackTintMode")]
			public const int SwitchCompatTrackTintMode = (int)13;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='TextAppearance_android_fontFamily']"
			[Register ("TextAppearance_android_fontFamily")]
			public const int TextAppearanceAndroidFontFamily = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='TextAppearance_android_shadowColor']"
			[Register ("TextAppearance_android_shadowColor")]
			public const int TextAppearanceAndroidShadowColor = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='TextAppearance_android_shadowDx']"
			[Register ("TextAppearance_android_shadowDx")]
			public const int TextAppearanceAndroidShadowDx = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='TextAppearance_android_shadowDy']"
			[Register ("TextAppearance_android_shadowDy")]
			public const int TextAppearanceAndroidShadowDy = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='TextAppearance_android_shadowRadius']"
			[Register ("TextAppearance_android_shadowRadius")]
			public const int TextAppearanceAndroidShadowRadius = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='TextAppearance_android_textColor']"
			[Register ("TextAppearance_android_textColor")]
			public const int TextAppearanceAndroidTextColor = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='TextAppearance_android_textColorHint']"
			[Register ("TextAppearance_android_textColorHint")]
			public const int TextAppearanceAndroidTextColorHint = (int)6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='TextAppearance_android_textColorLink']"
			[Register ("TextAppearance_android_textColorLink")]
			public const int TextAppearanceAndroidTextColorLink = (int)7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='TextAppearance_android_textFontWeight']"
			[Register ("TextAppearance_android_textFontWeight")]
			public const int TextAppearanceAndroidTextFontWeight = (int)8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='TextAppearance_android_textSize']"
			[Register ("TextAppearance_android_textSize")]
			public const int TextAppearanceAndroidTextSize = (int)9;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='TextAppearance_android_textStyle']"
			[Register ("TextAppearance_android_textStyle")]
			public const int TextAppearanceAndroidTextStyle = (int)10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='TextAppearance_android_typeface']"
			[Register ("TextAppearance_android_typeface")]
			public const int TextAppearanceAndroidTypeface = (int)11;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='TextAppearance_fontFamily']"
			[Register ("TextAppearance_fontFamily")]
			public const int TextAppearanceFontFamily = (int)12;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='TextAppearance_fontVariationSettings']"
			[Register ("TextAppearance_fontVariationSettings")]
			public const int TextAppearanceFontVariationSettings = (int)13;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='TextAppearance_textAllCaps']"
			[Register ("TextAppearance_textAllCaps")]
			public const int TextAppearanceTextAllCaps = (int)14;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='TextAppearance_textLocale']"
			[Register ("TextAppearance_textLocale")]
			public const int TextAppearanceTextLocale = (int)15;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_android_gravity']"
			[Register ("Toolbar_android_gravity")]
			public const int ToolbarAndroidGravity = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_android_minHeight']"
			[Register ("Toolbar_android_minHeight")]
			public const int ToolbarAndroidMinHeight = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_buttonGravity']"
			[Register ("Toolbar_buttonGravity")]
			public const int ToolbarButtonGravity = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_collapseContentDescription']"
			[Register ("Toolbar_collapseContentDescription")]
			public const int ToolbarCollapseContentDescription = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_collapseIcon']"
			[Register ("Toolbar_collapseIcon")]
			public const int ToolbarCollapseIcon = (int)4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_contentInsetEnd']"
			[Register ("Toolbar_contentInsetEnd")]
			public const int ToolbarContentInsetEnd = (int)5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_contentInsetEndWithActions']"
			[Register ("Toolbar_contentInsetEndWithActions")]
			public const int ToolbarContentInsetEndWithActions = (int)6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_contentInsetLeft']"
			[Register ("Toolbar_contentInsetLeft")]
			public const int ToolbarContentInsetLeft = (int)7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_contentInsetRight']"
			[Register ("Toolbar_contentInsetRight")]
			public const int ToolbarContentInsetRight = (int)8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_contentInsetStart']"
			[Register ("Toolbar_contentInsetStart")]
			public const int ToolbarContentInsetStart = (int)9;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_contentInsetStartWithNavigation']"
			[Register ("Toolbar_contentInsetStartWithNavigation")]
			public const int ToolbarContentInsetStartWithNavigation = (int)10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_logo']"
			[Register ("Toolbar_logo")]
			public const int ToolbarLogo = (int)11;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_logoDescription']"
			[Register ("Toolbar_logoDescription")]
			public const int ToolbarLogoDescription = (int)12;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_maxButtonHeight']"
			[Register ("Toolbar_maxButtonHeight")]
			public const int ToolbarMaxButtonHeight = (int)13;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_menu']"
			[Register ("Toolbar_menu")]
			public const int ToolbarMenu = (int)14;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_navigationContentDescription']"
			[Register ("Toolbar_navigationContentDescription")]
			public const int ToolbarNavigationContentDescription = (int)15;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_navigationIcon']"
			[Register ("Toolbar_navigationIcon")]
			public const int ToolbarNavigationIcon = (int)16;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_popupTheme']"
			[Register ("Toolbar_popupTheme")]
			public const int ToolbarPopupTheme = (int)17;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_subtitle']"
			[Register ("Toolbar_subtitle")]
			public const int ToolbarSubtitle = (int)18;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_subtitleTextAppearance']"
			[Register ("Toolbar_subtitleTextAppearance")]
			public const int ToolbarSubtitleTextAppearance = (int)19;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_subtitleTextColor']"
			[Register ("Toolbar_subtitleTextColor")]
			public const int ToolbarSubtitleTextColor = (int)20;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_title']"
			[Register ("Toolbar_title")]
			public const int ToolbarTitle = (int)21;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_titleMargin']"
			[Register ("Toolbar_titleMargin")]
			public const int ToolbarTitleMargin = (int)22;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_titleMarginBottom']"
			[Register ("Toolbar_titleMarginBottom")]
			public const int ToolbarTitleMarginBottom = (int)23;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_titleMarginEnd']"
			[Register ("Toolbar_titleMarginEnd")]
			public const int ToolbarTitleMarginEnd = (int)24;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_titleMarginStart']"
			[Register ("Toolbar_titleMarginStart")]
			public const int ToolbarTitleMarginStart = (int)25;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_titleMarginTop']"
			[Register ("Toolbar_titleMarginTop")]
			public const int ToolbarTitleMarginTop = (int)26;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_titleMargins']"
			[Register ("Toolbar_titleMargins")]
			public const int ToolbarTitleMargins = (int)27;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_titleTextAppearance']"
			[Register ("Toolbar_titleTextAppearance")]
			public const int ToolbarTitleTextAppearance = (int)28;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='Toolbar_titleTextColor']"
			[Register ("Toolbar_titleTextColor")]
			public const int ToolbarTitleTextColor = (int)29;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ViewBackgroundHelper_android_background']"
			[Register ("ViewBackgroundHelper_android_background")]
			public const int ViewBackgroundHelperAndroidBackground = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ViewBackgroundHelper_backgroundTint']"
			[Register ("ViewBackgroundHelper_backgroundTint")]
			public const int ViewBackgroundHelperBackgroundTint = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ViewBackgroundHelper_backgroundTintMode']"
			[Register ("ViewBackgroundHelper_backgroundTintMode")]
			public const int ViewBackgroundHelperBackgroundTintMode = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ViewStubCompat_android_id']"
			[Register ("ViewStubCompat_android_id")]
			public const int ViewStubCompatAndroidId = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ViewStubCompat_android_inflatedId']"
			[Register ("ViewStubCompat_android_inflatedId")]
			public const int ViewStubCompatAndroidInflatedId = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='ViewStubCompat_android_layout']"
			[Register ("ViewStubCompat_android_layout")]
			public const int ViewStubCompatAndroidLayout = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='View_android_focusable']"
			[Register ("View_android_focusable")]
			public const int ViewAndroidFocusable = (int)0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='View_android_theme']"
			[Register ("View_android_theme")]
			public const int ViewAndroidTheme = (int)1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='View_paddingEnd']"
			[Register ("View_paddingEnd")]
			public const int ViewPaddingEnd = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='View_paddingStart']"
			[Register ("View_paddingStart")]
			public const int ViewPaddingStart = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.styleable']/field[@name='View_theme']"
			[Register ("View_theme")]
			public const int ViewTheme = (int)4;

		}
	}
}
