/*
 * Mirrors the Java class com/airbnb/paris/R2$color as a C# class holding 85 int constants here,
 * each linked by its Register attribute to the Java field of that name, followed by the same peer
 * plumbing as the other R2 nested classes. The constants need no Java object, since C# reads const
 * values at compile time. The plumbing goes through one static member table: the handle and type
 * properties read from it, and the public constructor uses it to create and attach a Java
 * instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Paris
{
	partial class R2
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.color']"
		[global::Android.Runtime.Register ("com/airbnb/paris/R2$color", DoNotGenerateAcw=true)]
		public sealed partial class Color : global::Java.Lang.Object {
			/// <summary>
			/// Values start here at 2131099649 and rise by one per declaration, so a constant's
			/// place follows from its value: AbcTintDefault, at 2131099668, lies 19 above this one
			/// and is the 20th.
			/// </summary>
			[Register ("abc_background_cache_hint_selector_material_dark")]
			public const int AbcBackgroundCacheHintSelectorMaterialDark = 2131099649;

			[Register ("abc_background_cache_hint_selector_material_light")]
			public const int AbcBackgroundCacheHintSelectorMaterialLight = 2131099650;

			[Register ("abc_btn_colored_borderless_text_material")]
			public const int AbcBtnColoredBorderlessTextMaterial = 2131099651;

			[Register ("abc_btn_colored_text_material")]
			public const int AbcBtnColoredTextMaterial = 2131099652;

			[Register ("abc_color_highlight_material")]
			public const int AbcColorHighlightMaterial = 2131099653;

			/// <summary>
			/// Each dark and light pair is adjacent, with the light variant one above the dark, as
			/// here 2131099654 and 2131099655.
			/// </summary>
			[Register ("abc_hint_foreground_material_dark")]
			public const int AbcHintForegroundMaterialDark = 2131099654;

			[Register ("abc_hint_foreground_material_light")]
			public const int AbcHintForegroundMaterialLight = 2131099655;

			[Register ("abc_input_method_navigation_guard")]
			public const int AbcInputMethodNavigationGuard = 2131099656;

			[Register ("abc_primary_text_disable_only_material_dark")]
			public const int AbcPrimaryTextDisableOnlyMaterialDark = 2131099657;

			[Register ("abc_primary_text_disable_only_material_light")]
			public const int AbcPrimaryTextDisableOnlyMaterialLight = 2131099658;

			[Register ("abc_primary_text_material_dark")]
			public const int AbcPrimaryTextMaterialDark = 2131099659;

			[Register ("abc_primary_text_material_light")]
			public const int AbcPrimaryTextMaterialLight = 2131099660;

			[Register ("abc_search_url_text")]
			public const int AbcSearchUrlText = 2131099661;

			[Register ("abc_search_url_text_normal")]
			public const int AbcSearchUrlTextNormal = 2131099662;

			[Register ("abc_search_url_text_pressed")]
			public const int AbcSearchUrlTextPressed = 2131099663;

			[Register ("abc_search_url_text_selected")]
			public const int AbcSearchUrlTextSelected = 2131099664;

			[Register ("abc_secondary_text_material_dark")]
			public const int AbcSecondaryTextMaterialDark = 2131099665;

			[Register ("abc_secondary_text_material_light")]
			public const int AbcSecondaryTextMaterialLight = 2131099666;

			/// <summary>
			/// Being const, these values are copied into any assembly that reads them, so a caller
			/// built against one set keeps using those numbers until it is recompiled.
			/// </summary>
			[Register ("abc_tint_btn_checkable")]
			public const int AbcTintBtnCheckable = 2131099667;

			[Register ("abc_tint_default")]
			public const int AbcTintDefault = 2131099668;

			[Register ("abc_tint_edittext")]
			public const int AbcTintEdittext = 2131099669;

			[Register ("abc_tint_seek_thumb")]
			public const int AbcTintSeekThumb = 2131099670;

			[Register ("abc_tint_spinner")]
			public const int AbcTintSpinner = 2131099671;

			[Register ("abc_tint_switch_track")]
			public const int AbcTintSwitchTrack = 2131099672;

			/// <summary>
			/// The whole list is in alphabetical order of Java name, with abc_ names first, and
			/// values are handed out in that same order, which is why accent_material_dark follows
			/// abc_tint_switch_track at 2131099673.
			/// </summary>
			[Register ("accent_material_dark")]
			public const int AccentMaterialDark = 2131099673;

			[Register ("accent_material_light")]
			public const int AccentMaterialLight = 2131099674;

			[Register ("background_floating_material_dark")]
			public const int BackgroundFloatingMaterialDark = 2131099675;

			[Register ("background_floating_material_light")]
			public const int BackgroundFloatingMaterialLight = 2131099676;

			[Register ("background_material_dark")]
			public const int BackgroundMaterialDark = 2131099677;

			[Register ("background_material_light")]
			public const int BackgroundMaterialLight = 2131099678;

			[Register ("bright_foreground_disabled_material_dark")]
			public const int BrightForegroundDisabledMaterialDark = 2131099679;

			[Register ("bright_foreground_disabled_material_light")]
			public const int BrightForegroundDisabledMaterialLight = 2131099680;

			[Register ("bright_foreground_inverse_material_dark")]
			public const int BrightForegroundInverseMaterialDark = 2131099681;

			[Register ("bright_foreground_inverse_material_light")]
			public const int BrightForegroundInverseMaterialLight = 2131099682;

			[Register ("bright_foreground_material_dark")]
			public const int BrightForegroundMaterialDark = 2131099683;

			[Register ("bright_foreground_material_light")]
			public const int BrightForegroundMaterialLight = 2131099684;

			[Register ("button_material_dark")]
			public const int ButtonMaterialDark = 2131099685;

			[Register ("button_material_light")]
			public const int ButtonMaterialLight = 2131099686;

			[Register ("dim_foreground_disabled_material_dark")]
			public const int DimForegroundDisabledMaterialDark = 2131099687;

			[Register ("dim_foreground_disabled_material_light")]
			public const int DimForegroundDisabledMaterialLight = 2131099688;

			[Register ("dim_foreground_material_dark")]
			public const int DimForegroundMaterialDark = 2131099689;

			[Register ("dim_foreground_material_light")]
			public const int DimForegroundMaterialLight = 2131099690;

			[Register ("error_color_material_dark")]
			public const int ErrorColorMaterialDark = 2131099691;

			[Register ("error_color_material_light")]
			public const int ErrorColorMaterialLight = 2131099692;

			[Register ("foreground_material_dark")]
			public const int ForegroundMaterialDark = 2131099693;

			[Register ("foreground_material_light")]
			public const int ForegroundMaterialLight = 2131099694;

			[Register ("highlighted_text_material_dark")]
			public const int HighlightedTextMaterialDark = 2131099695;

			[Register ("highlighted_text_material_light")]
			public const int HighlightedTextMaterialLight = 2131099696;

			[Register ("material_blue_grey_800")]
			public const int MaterialBlueGrey800 = 2131099697;

			[Register ("material_blue_grey_900")]
			public const int MaterialBlueGrey900 = 2131099698;

			[Register ("material_blue_grey_950")]
			public const int MaterialBlueGrey950 = 2131099699;

			[Register ("material_deep_teal_200")]
			public const int MaterialDeepTeal200 = 2131099700;

			[Register ("material_deep_teal_500")]
			public const int MaterialDeepTeal500 = 2131099701;

			/// <summary>
			/// The order follows the text of the names rather than their numeric suffix: grey_50
			/// sorts after grey_300, so it gets 2131099704, one above grey_300 at 2131099703.
			/// </summary>
			[Register ("material_grey_100")]
			public const int MaterialGrey100 = 2131099702;

			[Register ("material_grey_300")]
			public const int MaterialGrey300 = 2131099703;

			[Register ("material_grey_50")]
			public const int MaterialGrey50 = 2131099704;

			[Register ("material_grey_600")]
			public const int MaterialGrey600 = 2131099705;

			[Register ("material_grey_800")]
			public const int MaterialGrey800 = 2131099706;

			[Register ("material_grey_850")]
			public const int MaterialGrey850 = 2131099707;

			[Register ("material_grey_900")]
			public const int MaterialGrey900 = 2131099708;

			[Register ("notification_action_color_filter")]
			public const int NotificationActionColorFilter = 2131099709;

			[Register ("notification_icon_bg_color")]
			public const int NotificationIconBgColor = 2131099710;

			/// <summary>
			/// The Register string null_ and the C# name Null differ, so the Java-side field name
			/// must be taken from the attribute, not from the identifier.
			/// </summary>
			[Register ("null_")]
			public const int Null = 2131099711;

			[Register ("primary_dark_material_dark")]
			public const int PrimaryDarkMaterialDark = 2131099712;

			[Register ("primary_dark_material_light")]
			public const int PrimaryDarkMaterialLight = 2131099713;

			[Register ("primary_material_dark")]
			public const int PrimaryMaterialDark = 2131099714;

			[Register ("primary_material_light")]
			public const int PrimaryMaterialLight = 2131099715;

			[Register ("primary_text_default_material_dark")]
			public const int PrimaryTextDefaultMaterialDark = 2131099716;

			[Register ("primary_text_default_material_light")]
			public const int PrimaryTextDefaultMaterialLight = 2131099717;

			[Register ("primary_text_disabled_material_dark")]
			public const int PrimaryTextDisabledMaterialDark = 2131099718;

			[Register ("primary_text_disabled_material_light")]
			public const int PrimaryTextDisabledMaterialLight = 2131099719;

			[Register ("ripple_material_dark")]
			public const int RippleMaterialDark = 2131099720;

			[Register ("ripple_material_light")]
			public const int RippleMaterialLight = 2131099721;

			[Register ("secondary_text_default_material_dark")]
			public const int SecondaryTextDefaultMaterialDark = 2131099722;

			[Register ("secondary_text_default_material_light")]
			public const int SecondaryTextDefaultMaterialLight = 2131099723;

			[Register ("secondary_text_disabled_material_dark")]
			public const int SecondaryTextDisabledMaterialDark = 2131099724;

			[Register ("secondary_text_disabled_material_light")]
			public const int SecondaryTextDisabledMaterialLight = 2131099725;

			[Register ("switch_thumb_disabled_material_dark")]
			public const int SwitchThumbDisabledMaterialDark = 2131099726;

			[Register ("switch_thumb_disabled_material_light")]
			public const int SwitchThumbDisabledMaterialLight = 2131099727;

			[Register ("switch_thumb_material_dark")]
			public const int SwitchThumbMaterialDark = 2131099728;

			[Register ("switch_thumb_material_light")]
			public const int SwitchThumbMaterialLight = 2131099729;

			[Register ("switch_thumb_normal_material_dark")]
			public const int SwitchThumbNormalMaterialDark = 2131099730;

			[Register ("switch_thumb_normal_material_light")]
			public const int SwitchThumbNormalMaterialLight = 2131099731;

			[Register ("tooltip_background_dark")]
			public const int TooltipBackgroundDark = 2131099732;

			/// <summary>
			/// Last constant: 2131099733 minus the first value 2131099649 is 84, which with the
			/// first makes 85 constants, none skipped.
			/// </summary>
			[Register ("tooltip_background_light")]
			public const int TooltipBackgroundLight = 2131099733;

			/// <summary>
			/// The one table behind every member below, built from the JNI name of the nested Java
			/// class and typeof(R2.Color); the dollar sign is how JNI names a nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/R2$color", typeof (R2.Color));

			/// <summary>
			/// Hides the inherited class_ref with new, so code that names this class gets the
			/// handle of R2$color rather than that of the base Java object class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Every instance reports the same static table, so all instances share one class
			/// lookup.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Both threshold members report this class, one as a JNI handle and one as a managed
			/// type, both taken from the same table so they cannot point at different classes.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java reference that already exists; transfer tells the base class whether to
			/// take ownership of that reference or leave it with the caller.
			/// </summary>
			internal Color (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2.color']/constructor[@name='R2.color' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Color () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call passes a zero handle, so a non-zero handle here means one was
				// attached during base construction, and returning keeps that object instead of
				// creating a second.
				if (Handle != IntPtr.Zero)
					return;

				// Start and finish bracket creation: start yields a reference to a new Java object
				// for the runtime type through the no-argument signature ()V, and finish completes
				// construction for this.
				var o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference to this wrapper; the handle has to be
				// set before the finish call, which receives this and works through its handle.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}
	}
}
