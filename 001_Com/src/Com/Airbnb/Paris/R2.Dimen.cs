/*
 * Binds a Java nested class, named in the Register attribute, to .NET so that C# code can read its
 * integer fields as compile-time constants and, if needed, create or wrap instances of it. All JNI
 * work goes through the one static _members object, built from the Java type name and this managed
 * type. The class-handle properties and the constructors use _members to find the Java class and
 * run its no-argument constructor. The 117 constants need no Java object at all: each is a plain
 * C# literal.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Airbnb.Paris
{
	public sealed partial class R2 : Java.Lang.Object {
		/// <summary>
		/// DoNotGenerateAcw=true stops the build from generating a Java callable wrapper for this
		/// type, because the Java class already exists. The type name here must match the one
		/// passed to XAPeerMembers below, or the two would describe different Java classes.
		/// </summary>
		[global::Android.Runtime.Register ("com/airbnb/paris/R2$dimen", DoNotGenerateAcw=true)]
		public sealed class Dimen : Java.Lang.Object {
			/// <summary>
			/// This is the single static JNI lookup table for the type, created once when the class
			/// is first touched. Every handle property and constructor below reads it, so the
			/// string and the typeof argument must stay paired with the Register attribute above.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/R2$dimen", typeof (Dimen));
			/// <summary>
			/// The new modifier hides any inherited class_ref member. Callers that need this exact
			/// Java class use it for raw JNI calls, rather than the base class's handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// Resolving the Java class goes through JniPeerType, so the first access loads
					// the class from the JNI type name and later accesses reuse the cached
					// reference.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The base Java.Lang.Object reads this property to find which member table to use for
			/// this instance. Returning the shared static _members keeps per-instance calls tied to
			/// this Java class, not to a base class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Each Register name is the Java field name, and the constant beside it is the value
			/// copied into C#. Because these are const, the C# compiler inlines the number at every
			/// use. A change here only reaches callers once they are recompiled. The values rise by
			/// one per field: this first one is 2131165185, and the last is 2131165301, which is
			/// 116 higher, across 117 fields.
			/// </summary>
			[global::Android.Runtime.Register ("abc_action_bar_content_inset_material")]
			public const int AbcActionBarContentInsetMaterial = 2131165185;
			[global::Android.Runtime.Register ("abc_action_bar_content_inset_with_nav")]
			public const int AbcActionBarContentInsetWithNav = 2131165186;
			[global::Android.Runtime.Register ("abc_action_bar_default_height_material")]
			public const int AbcActionBarDefaultHeightMaterial = 2131165187;
			[global::Android.Runtime.Register ("abc_action_bar_default_padding_end_material")]
			public const int AbcActionBarDefaultPaddingEndMaterial = 2131165188;
			[global::Android.Runtime.Register ("abc_action_bar_default_padding_start_material")]
			public const int AbcActionBarDefaultPaddingStartMaterial = 2131165189;
			[global::Android.Runtime.Register ("abc_action_bar_elevation_material")]
			public const int AbcActionBarElevationMaterial = 2131165190;
			[global::Android.Runtime.Register ("abc_action_bar_icon_vertical_padding_material")]
			public const int AbcActionBarIconVerticalPaddingMaterial = 2131165191;
			[global::Android.Runtime.Register ("abc_action_bar_overflow_padding_end_material")]
			public const int AbcActionBarOverflowPaddingEndMaterial = 2131165192;
			[global::Android.Runtime.Register ("abc_action_bar_overflow_padding_start_material")]
			public const int AbcActionBarOverflowPaddingStartMaterial = 2131165193;
			[global::Android.Runtime.Register ("abc_action_bar_stacked_max_height")]
			public const int AbcActionBarStackedMaxHeight = 2131165194;
			[global::Android.Runtime.Register ("abc_action_bar_stacked_tab_max_width")]
			public const int AbcActionBarStackedTabMaxWidth = 2131165195;
			[global::Android.Runtime.Register ("abc_action_bar_subtitle_bottom_margin_material")]
			public const int AbcActionBarSubtitleBottomMarginMaterial = 2131165196;
			[global::Android.Runtime.Register ("abc_action_bar_subtitle_top_margin_material")]
			public const int AbcActionBarSubtitleTopMarginMaterial = 2131165197;
			[global::Android.Runtime.Register ("abc_action_button_min_height_material")]
			public const int AbcActionButtonMinHeightMaterial = 2131165198;
			[global::Android.Runtime.Register ("abc_action_button_min_width_material")]
			public const int AbcActionButtonMinWidthMaterial = 2131165199;
			[global::Android.Runtime.Register ("abc_action_button_min_width_overflow_material")]
			public const int AbcActionButtonMinWidthOverflowMaterial = 2131165200;
			[global::Android.Runtime.Register ("abc_alert_dialog_button_bar_height")]
			public const int AbcAlertDialogButtonBarHeight = 2131165201;
			[global::Android.Runtime.Register ("abc_alert_dialog_button_dimen")]
			public const int AbcAlertDialogButtonDimen = 2131165202;
			[global::Android.Runtime.Register ("abc_button_inset_horizontal_material")]
			public const int AbcButtonInsetHorizontalMaterial = 2131165203;
			[global::Android.Runtime.Register ("abc_button_inset_vertical_material")]
			public const int AbcButtonInsetVerticalMaterial = 2131165204;
			[global::Android.Runtime.Register ("abc_button_padding_horizontal_material")]
			public const int AbcButtonPaddingHorizontalMaterial = 2131165205;
			[global::Android.Runtime.Register ("abc_button_padding_vertical_material")]
			public const int AbcButtonPaddingVerticalMaterial = 2131165206;
			[global::Android.Runtime.Register ("abc_cascading_menus_min_smallest_width")]
			public const int AbcCascadingMenusMinSmallestWidth = 2131165207;
			/// <summary>
			/// The Register name keeps the mixed-case Java spelling prefDialogWidth, while the C#
			/// name only capitalises the first letter of each underscore-separated part. So a
			/// search by Java name has to use the string in the attribute, not the constant's name.
			/// </summary>
			[global::Android.Runtime.Register ("abc_config_prefDialogWidth")]
			public const int AbcConfigPrefDialogWidth = 2131165208;
			[global::Android.Runtime.Register ("abc_control_corner_material")]
			public const int AbcControlCornerMaterial = 2131165209;
			[global::Android.Runtime.Register ("abc_control_inset_material")]
			public const int AbcControlInsetMaterial = 2131165210;
			[global::Android.Runtime.Register ("abc_control_padding_material")]
			public const int AbcControlPaddingMaterial = 2131165211;
			[global::Android.Runtime.Register ("abc_dialog_corner_radius_material")]
			public const int AbcDialogCornerRadiusMaterial = 2131165212;
			[global::Android.Runtime.Register ("abc_dialog_fixed_height_major")]
			public const int AbcDialogFixedHeightMajor = 2131165213;
			[global::Android.Runtime.Register ("abc_dialog_fixed_height_minor")]
			public const int AbcDialogFixedHeightMinor = 2131165214;
			[global::Android.Runtime.Register ("abc_dialog_fixed_width_major")]
			public const int AbcDialogFixedWidthMajor = 2131165215;
			[global::Android.Runtime.Register ("abc_dialog_fixed_width_minor")]
			public const int AbcDialogFixedWidthMinor = 2131165216;
			[global::Android.Runtime.Register ("abc_dialog_list_padding_bottom_no_buttons")]
			public const int AbcDialogListPaddingBottomNoButtons = 2131165217;
			[global::Android.Runtime.Register ("abc_dialog_list_padding_top_no_title")]
			public const int AbcDialogListPaddingTopNoTitle = 2131165218;
			[global::Android.Runtime.Register ("abc_dialog_min_width_major")]
			public const int AbcDialogMinWidthMajor = 2131165219;
			[global::Android.Runtime.Register ("abc_dialog_min_width_minor")]
			public const int AbcDialogMinWidthMinor = 2131165220;
			[global::Android.Runtime.Register ("abc_dialog_padding_material")]
			public const int AbcDialogPaddingMaterial = 2131165221;
			[global::Android.Runtime.Register ("abc_dialog_padding_top_material")]
			public const int AbcDialogPaddingTopMaterial = 2131165222;
			[global::Android.Runtime.Register ("abc_dialog_title_divider_material")]
			public const int AbcDialogTitleDividerMaterial = 2131165223;
			[global::Android.Runtime.Register ("abc_disabled_alpha_material_dark")]
			public const int AbcDisabledAlphaMaterialDark = 2131165224;
			[global::Android.Runtime.Register ("abc_disabled_alpha_material_light")]
			public const int AbcDisabledAlphaMaterialLight = 2131165225;
			[global::Android.Runtime.Register ("abc_dropdownitem_icon_width")]
			public const int AbcDropdownitemIconWidth = 2131165226;
			[global::Android.Runtime.Register ("abc_dropdownitem_text_padding_left")]
			public const int AbcDropdownitemTextPaddingLeft = 2131165227;
			[global::Android.Runtime.Register ("abc_dropdownitem_text_padding_right")]
			public const int AbcDropdownitemTextPaddingRight = 2131165228;
			[global::Android.Runtime.Register ("abc_edit_text_inset_bottom_material")]
			public const int AbcEditTextInsetBottomMaterial = 2131165229;
			[global::Android.Runtime.Register ("abc_edit_text_inset_horizontal_material")]
			public const int AbcEditTextInsetHorizontalMaterial = 2131165230;
			[global::Android.Runtime.Register ("abc_edit_text_inset_top_material")]
			public const int AbcEditTextInsetTopMaterial = 2131165231;
			[global::Android.Runtime.Register ("abc_floating_window_z")]
			public const int AbcFloatingWindowZ = 2131165232;
			[global::Android.Runtime.Register ("abc_list_item_height_large_material")]
			public const int AbcListItemHeightLargeMaterial = 2131165233;
			[global::Android.Runtime.Register ("abc_list_item_height_material")]
			public const int AbcListItemHeightMaterial = 2131165234;
			[global::Android.Runtime.Register ("abc_list_item_height_small_material")]
			public const int AbcListItemHeightSmallMaterial = 2131165235;
			[global::Android.Runtime.Register ("abc_list_item_padding_horizontal_material")]
			public const int AbcListItemPaddingHorizontalMaterial = 2131165236;
			[global::Android.Runtime.Register ("abc_panel_menu_list_width")]
			public const int AbcPanelMenuListWidth = 2131165237;
			[global::Android.Runtime.Register ("abc_progress_bar_height_material")]
			public const int AbcProgressBarHeightMaterial = 2131165238;
			[global::Android.Runtime.Register ("abc_search_view_preferred_height")]
			public const int AbcSearchViewPreferredHeight = 2131165239;
			[global::Android.Runtime.Register ("abc_search_view_preferred_width")]
			public const int AbcSearchViewPreferredWidth = 2131165240;
			[global::Android.Runtime.Register ("abc_seekbar_track_background_height_material")]
			public const int AbcSeekbarTrackBackgroundHeightMaterial = 2131165241;
			[global::Android.Runtime.Register ("abc_seekbar_track_progress_height_material")]
			public const int AbcSeekbarTrackProgressHeightMaterial = 2131165242;
			[global::Android.Runtime.Register ("abc_select_dialog_padding_start_material")]
			public const int AbcSelectDialogPaddingStartMaterial = 2131165243;
			[global::Android.Runtime.Register ("abc_switch_padding")]
			public const int AbcSwitchPadding = 2131165244;
			/// <summary>
			/// Digits in the Java name become part of a C# word, so body_1 turns into Body1 rather
			/// than a separate segment. The same holds for the display_1 through display_4 fields
			/// below.
			/// </summary>
			[global::Android.Runtime.Register ("abc_text_size_body_1_material")]
			public const int AbcTextSizeBody1Material = 2131165245;
			[global::Android.Runtime.Register ("abc_text_size_body_2_material")]
			public const int AbcTextSizeBody2Material = 2131165246;
			[global::Android.Runtime.Register ("abc_text_size_button_material")]
			public const int AbcTextSizeButtonMaterial = 2131165247;
			[global::Android.Runtime.Register ("abc_text_size_caption_material")]
			public const int AbcTextSizeCaptionMaterial = 2131165248;
			[global::Android.Runtime.Register ("abc_text_size_display_1_material")]
			public const int AbcTextSizeDisplay1Material = 2131165249;
			[global::Android.Runtime.Register ("abc_text_size_display_2_material")]
			public const int AbcTextSizeDisplay2Material = 2131165250;
			[global::Android.Runtime.Register ("abc_text_size_display_3_material")]
			public const int AbcTextSizeDisplay3Material = 2131165251;
			[global::Android.Runtime.Register ("abc_text_size_display_4_material")]
			public const int AbcTextSizeDisplay4Material = 2131165252;
			[global::Android.Runtime.Register ("abc_text_size_headline_material")]
			public const int AbcTextSizeHeadlineMaterial = 2131165253;
			[global::Android.Runtime.Register ("abc_text_size_large_material")]
			public const int AbcTextSizeLargeMaterial = 2131165254;
			[global::Android.Runtime.Register ("abc_text_size_medium_material")]
			public const int AbcTextSizeMediumMaterial = 2131165255;
			[global::Android.Runtime.Register ("abc_text_size_menu_header_material")]
			public const int AbcTextSizeMenuHeaderMaterial = 2131165256;
			[global::Android.Runtime.Register ("abc_text_size_menu_material")]
			public const int AbcTextSizeMenuMaterial = 2131165257;
			[global::Android.Runtime.Register ("abc_text_size_small_material")]
			public const int AbcTextSizeSmallMaterial = 2131165258;
			[global::Android.Runtime.Register ("abc_text_size_subhead_material")]
			public const int AbcTextSizeSubheadMaterial = 2131165259;
			[global::Android.Runtime.Register ("abc_text_size_subtitle_material_toolbar")]
			public const int AbcTextSizeSubtitleMaterialToolbar = 2131165260;
			[global::Android.Runtime.Register ("abc_text_size_title_material")]
			public const int AbcTextSizeTitleMaterial = 2131165261;
			[global::Android.Runtime.Register ("abc_text_size_title_material_toolbar")]
			public const int AbcTextSizeTitleMaterialToolbar = 2131165262;
			/// <summary>
			/// The naming prefix changes here, but the numbering carries on from the previous group
			/// without a gap: this field is 2131165263, exactly 78 above the first field, because
			/// it is the 79th entry.
			/// </summary>
			[global::Android.Runtime.Register ("compat_button_inset_horizontal_material")]
			public const int CompatButtonInsetHorizontalMaterial = 2131165263;
			[global::Android.Runtime.Register ("compat_button_inset_vertical_material")]
			public const int CompatButtonInsetVerticalMaterial = 2131165264;
			[global::Android.Runtime.Register ("compat_button_padding_horizontal_material")]
			public const int CompatButtonPaddingHorizontalMaterial = 2131165265;
			[global::Android.Runtime.Register ("compat_button_padding_vertical_material")]
			public const int CompatButtonPaddingVerticalMaterial = 2131165266;
			[global::Android.Runtime.Register ("compat_control_corner_material")]
			public const int CompatControlCornerMaterial = 2131165267;
			[global::Android.Runtime.Register ("compat_notification_large_icon_max_height")]
			public const int CompatNotificationLargeIconMaxHeight = 2131165268;
			[global::Android.Runtime.Register ("compat_notification_large_icon_max_width")]
			public const int CompatNotificationLargeIconMaxWidth = 2131165269;
			/// <summary>
			/// Despite the similar names, the unprefixed alpha fields from here on are separate
			/// entries with their own values, not aliases of the earlier prefixed ones. For
			/// example, this one is 2131165270, while AbcDisabledAlphaMaterialDark is 2131165224.
			/// </summary>
			[global::Android.Runtime.Register ("disabled_alpha_material_dark")]
			public const int DisabledAlphaMaterialDark = 2131165270;
			[global::Android.Runtime.Register ("disabled_alpha_material_light")]
			public const int DisabledAlphaMaterialLight = 2131165271;
			[global::Android.Runtime.Register ("highlight_alpha_material_colored")]
			public const int HighlightAlphaMaterialColored = 2131165272;
			[global::Android.Runtime.Register ("highlight_alpha_material_dark")]
			public const int HighlightAlphaMaterialDark = 2131165273;
			[global::Android.Runtime.Register ("highlight_alpha_material_light")]
			public const int HighlightAlphaMaterialLight = 2131165274;
			[global::Android.Runtime.Register ("hint_alpha_material_dark")]
			public const int HintAlphaMaterialDark = 2131165275;
			[global::Android.Runtime.Register ("hint_alpha_material_light")]
			public const int HintAlphaMaterialLight = 2131165276;
			[global::Android.Runtime.Register ("hint_pressed_alpha_material_dark")]
			public const int HintPressedAlphaMaterialDark = 2131165277;
			[global::Android.Runtime.Register ("hint_pressed_alpha_material_light")]
			public const int HintPressedAlphaMaterialLight = 2131165278;
			/// <summary>
			/// The value is 2131165279, which is 2131165185 plus 94, matching its position as the
			/// 95th field in the sequence.
			/// </summary>
			[global::Android.Runtime.Register ("notification_action_icon_size")]
			public const int NotificationActionIconSize = 2131165279;
			[global::Android.Runtime.Register ("notification_action_text_size")]
			public const int NotificationActionTextSize = 2131165280;
			[global::Android.Runtime.Register ("notification_big_circle_margin")]
			public const int NotificationBigCircleMargin = 2131165281;
			[global::Android.Runtime.Register ("notification_content_margin_start")]
			public const int NotificationContentMarginStart = 2131165282;
			[global::Android.Runtime.Register ("notification_large_icon_height")]
			public const int NotificationLargeIconHeight = 2131165283;
			[global::Android.Runtime.Register ("notification_large_icon_width")]
			public const int NotificationLargeIconWidth = 2131165284;
			[global::Android.Runtime.Register ("notification_main_column_padding_top")]
			public const int NotificationMainColumnPaddingTop = 2131165285;
			[global::Android.Runtime.Register ("notification_media_narrow_margin")]
			public const int NotificationMediaNarrowMargin = 2131165286;
			[global::Android.Runtime.Register ("notification_right_icon_size")]
			public const int NotificationRightIconSize = 2131165287;
			[global::Android.Runtime.Register ("notification_right_side_padding_top")]
			public const int NotificationRightSidePaddingTop = 2131165288;
			[global::Android.Runtime.Register ("notification_small_icon_background_padding")]
			public const int NotificationSmallIconBackgroundPadding = 2131165289;
			[global::Android.Runtime.Register ("notification_small_icon_size_as_large")]
			public const int NotificationSmallIconSizeAsLarge = 2131165290;
			[global::Android.Runtime.Register ("notification_subtext_size")]
			public const int NotificationSubtextSize = 2131165291;
			[global::Android.Runtime.Register ("notification_top_pad")]
			public const int NotificationTopPad = 2131165292;
			[global::Android.Runtime.Register ("notification_top_pad_large_text")]
			public const int NotificationTopPadLargeText = 2131165293;
			/// <summary>
			/// The value is 2131165294 here, and each of the remaining fields adds one, ending at
			/// 2131165301.
			/// </summary>
			[global::Android.Runtime.Register ("tooltip_corner_radius")]
			public const int TooltipCornerRadius = 2131165294;
			[global::Android.Runtime.Register ("tooltip_horizontal_padding")]
			public const int TooltipHorizontalPadding = 2131165295;
			[global::Android.Runtime.Register ("tooltip_margin")]
			public const int TooltipMargin = 2131165296;
			[global::Android.Runtime.Register ("tooltip_precise_anchor_extra_offset")]
			public const int TooltipPreciseAnchorExtraOffset = 2131165297;
			[global::Android.Runtime.Register ("tooltip_precise_anchor_threshold")]
			public const int TooltipPreciseAnchorThreshold = 2131165298;
			[global::Android.Runtime.Register ("tooltip_vertical_padding")]
			public const int TooltipVerticalPadding = 2131165299;
			[global::Android.Runtime.Register ("tooltip_y_offset_non_touch")]
			public const int TooltipYOffsetNonTouch = 2131165300;
			/// <summary>
			/// This is the highest value in the class. Any field added after it would, by the
			/// pattern kept so far, take the next number, and reusing an existing number would make
			/// two Java names map to the same C# value.
			/// </summary>
			[global::Android.Runtime.Register ("tooltip_y_offset_touch")]
			public const int TooltipYOffsetTouch = 2131165301;

			/// <summary>
			/// The runtime calls this constructor to wrap a Java object that already exists.
			/// transfer tells the base class whether to take ownership of javaReference and release
			/// it later, or leave it to the caller. It is internal, so code outside this assembly
			/// cannot wrap arbitrary handles as this type.
			/// </summary>
			internal Dimen (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The base class compares the instance's runtime type with ThresholdType and uses
			/// ThresholdClass as the Java class for the call. Both must describe this same binding,
			/// or calls could dispatch against the wrong Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				// This is the same handle that class_ref returns, taken from the shared member
				// table rather than looked up again.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// This reports the managed type recorded in _members, which is Dimen because of the
			/// typeof argument in its initializer.
			/// </summary>
			protected override global::System.Type ThresholdType {
				// Since the class is sealed, no subclass can change this value, so it always
				// equals the runtime type of instances.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The registration maps this managed constructor to the Java no-argument constructor,
			/// whose JNI signature is "()V" (no parameters, void result).
			/// </summary>
			[Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Dimen ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Passing IntPtr.Zero to the base leaves the instance unbound. If a handle is set
				// anyway by the time the body runs, the Java object was created first and this
				// managed peer is only being attached to it. In that case, creating a second Java
				// object would leave two objects for one peer, so the method stops here.
				if (Handle != IntPtr.Zero)
					return;

				// StartCreateInstance allocates the Java object for the given runtime type, which
				// is always Dimen because the class is sealed. It returns a local JNI reference
				// that is valid only until it is handed over on the next line.
				JniObjectReference native__p0 = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// TransferLocalRef hands the local reference to this object, which then owns it
				// and keeps the Java object alive. This step has to come before
				// FinishCreateInstance, because that call acts on this peer's handle.
				SetHandle (native__p0.Handle, JniHandleOwnership.TransferLocalRef);
				// This runs the Java "()V" constructor on the object already bound to this peer.
				// Only after it returns is the instance fully built on both sides. If it throws,
				// the handle set above stays attached to a Java object whose constructor did not
				// finish.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}
	}

	/*
	Metadata.xml XPath interface reference: path="/api/package[@name='com.airbnb.paris']"
	*/
	/*
	Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']"
	*/
	/*
	Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='dimen']"
	*/
}
