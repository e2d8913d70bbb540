/*
 * Gives .NET code access to the constants of a Java enum over JNI. Each static property fetches
 * one constant by reading its Java static field. ValueOf and Values reach the enum's static lookup
 * methods, and Value asks a constant for its string. Every getter and method shares the static
 * _members table, which is bound to the Java class name and created by the type initializer before
 * first use. Returned JNI local references go straight into managed wrappers or converted strings,
 * so callers never release them. Implementing IValueEnum lets code handle these constants
 * alongside other value-carrying enums through one interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState", DoNotGenerateAcw=true)]
public sealed class TrackState : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum {

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='CAST']"
	[Register ("CAST")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState Cast {
		get {
			// Reads the CAST static field again on every access. The key joins the field name and
			// the field's JNI type signature with a dot, and a wrong signature only shows up as a
			// run-time lookup failure.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("CAST.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='DEVICE_MANAGEMENT']"
	[Register ("DEVICE_MANAGEMENT")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState DeviceManagement {
		get {
			// DEVICE_MANAGEMENT and SETTINGS_DEVICE_MANAGEMENT are separate Java constants with
			// separate field keys. The two properties return different constants even though their
			// names overlap.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("DEVICE_MANAGEMENT.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='HOMESCREEN']"
	[Register ("HOMESCREEN")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState Homescreen {
		get {
			// TransferLocalRef passes ownership of the field's local reference to the wrapper
			// GetObject returns. Deleting that reference here as well would release it twice.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("HOMESCREEN.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='LINE_NUMBER']"
	[Register ("LINE_NUMBER")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState LineNumber {
		get {
			// Property names are the Java names in Pascal case: LINE_NUMBER becomes LineNumber and
			// LINE_NUMBER_MIGRATION becomes LineNumberMigration. Only the Register name and the
			// field key must keep the Java spelling.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("LINE_NUMBER.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='LINE_NUMBER_MIGRATION']"
	[Register ("LINE_NUMBER_MIGRATION")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState LineNumberMigration {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("LINE_NUMBER_MIGRATION.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='LIVE_TV']"
	[Register ("LIVE_TV")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState LiveTv {
		get {
			// The ! only hides the nullable warning. A null Java field would still come back as
			// null from this getter.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("LIVE_TV.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='LOCATION_PERMISSION']"
	[Register ("LOCATION_PERMISSION")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState LocationPermission {
		get {
			// Each read costs a JNI field lookup plus a wrapper lookup. A loop that tests against
			// one constant can read it once into a local.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("LOCATION_PERMISSION.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='LOCATION_PERMISSION_INFO']"
	[Register ("LOCATION_PERMISSION_INFO")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState LocationPermissionInfo {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("LOCATION_PERMISSION_INFO.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='MY_VIDEOS']"
	[Register ("MY_VIDEOS")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState MyVideos {
		get {
			// To check whether a value is this constant, comparing Name() or Ordinal() from the
			// Java.Lang.Enum base tests the Java constant itself. That does not depend on which
			// managed wrapper each read returned.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("MY_VIDEOS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='NO_TV_CUSTOMER_SCREEN']"
	[Register ("NO_TV_CUSTOMER_SCREEN")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState NoTvCustomerScreen {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("NO_TV_CUSTOMER_SCREEN.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='VELREVIA_DETAILS_PAGE']"
	[Register ("VELREVIA_DETAILS_PAGE")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState VelreViaDetailsPage {
		get {
			// The property name does not copy the Java name letter for letter. This does not
			// affect the lookup, which uses only the VELREVIA_DETAILS_PAGE field key and never the
			// property name.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("VELREVIA_DETAILS_PAGE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='PARENTAL_AGE_RESTRICTION']"
	[Register ("PARENTAL_AGE_RESTRICTION")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState ParentalAgeRestriction {
		get {
			// ValueOf("PARENTAL_AGE_RESTRICTION") yields the same Java constant as this property.
			// ValueOf("ParentalAgeRestriction") does not, because Java matches the exact constant
			// name.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("PARENTAL_AGE_RESTRICTION.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='PARENTAL_CODE']"
	[Register ("PARENTAL_CODE")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState ParentalCode {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("PARENTAL_CODE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='PARENTAL_CONTROL']"
	[Register ("PARENTAL_CONTROL")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState ParentalControl {
		get {
			// PARENTAL_CONTROL_DIALOG and PARENTAL_CONTROL_HELP share this constant's prefix, but
			// each getter looks up its own full field name. A typo that shortens a key would
			// silently read the wrong constant.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("PARENTAL_CONTROL.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='PARENTAL_CONTROL_DIALOG']"
	[Register ("PARENTAL_CONTROL_DIALOG")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState ParentalControlDialog {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("PARENTAL_CONTROL_DIALOG.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='PARENTAL_CONTROL_HELP']"
	[Register ("PARENTAL_CONTROL_HELP")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState ParentalControlHelp {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("PARENTAL_CONTROL_HELP.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='PARENTAL_ONBOARDING']"
	[Register ("PARENTAL_ONBOARDING")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState ParentalOnboarding {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("PARENTAL_ONBOARDING.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='PROGRAM_DETAILS']"
	[Register ("PROGRAM_DETAILS")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState ProgramDetails {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("PROGRAM_DETAILS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='RECORDINGS_OVERVIEW']"
	[Register ("RECORDINGS_OVERVIEW")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState RecordingsOverview {
		get {
			// Nothing in this class ties the order of these properties to the order Values
			// returns. That order comes from the Java declaration alone.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("RECORDINGS_OVERVIEW.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='SEARCH_EXPLORE']"
	[Register ("SEARCH_EXPLORE")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState SearchExplore {
		get {
			// SEARCH_EXPLORE, SEARCH_EXPLORE_WALL and SEARCH_RESULTS_LIST are matched by their
			// whole names, not by prefix. Each has its own getter and key.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("SEARCH_EXPLORE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='SEARCH_EXPLORE_WALL']"
	[Register ("SEARCH_EXPLORE_WALL")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState SearchExploreWall {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("SEARCH_EXPLORE_WALL.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='SEARCH_RESULTS_LIST']"
	[Register ("SEARCH_RESULTS_LIST")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState SearchResultsList {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("SEARCH_RESULTS_LIST.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='SEND_FEEDBACK']"
	[Register ("SEND_FEEDBACK")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState SendFeedback {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("SEND_FEEDBACK.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='SERIES_DETAIL']"
	[Register ("SERIES_DETAIL")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState SeriesDetail {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("SERIES_DETAIL.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='SETTINGS']"
	[Register ("SETTINGS")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState Settings {
		get {
			// The getter resolves the Java field through _members on each call. The first read of
			// any constant in this class therefore depends on the static table having been built
			// by the type initializer.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("SETTINGS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='SETTINGS_DEVICE_MANAGEMENT']"
	[Register ("SETTINGS_DEVICE_MANAGEMENT")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState SettingsDeviceManagement {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("SETTINGS_DEVICE_MANAGEMENT.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='SETTINGS_LINE_NUMBER']"
	[Register ("SETTINGS_LINE_NUMBER")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState SettingsLineNumber {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("SETTINGS_LINE_NUMBER.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='SETTINGS_MOBILE_DATA_USAGE']"
	[Register ("SETTINGS_MOBILE_DATA_USAGE")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState SettingsMobileDataUsage {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("SETTINGS_MOBILE_DATA_USAGE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='SETTINGS_PRIVACY']"
	[Register ("SETTINGS_PRIVACY")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState SettingsPrivacy {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("SETTINGS_PRIVACY.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='SETTINGS_TERMS_CONDITIONS']"
	[Register ("SETTINGS_TERMS_CONDITIONS")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState SettingsTermsConditions {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("SETTINGS_TERMS_CONDITIONS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='SPLASH']"
	[Register ("SPLASH")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState Splash {
		get {
			// Any Java exception raised while the field is read surfaces to the caller as a
			// managed exception from this getter. This includes an exception from the Java class's
			// static initialization.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("SPLASH.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='STOP_ONGOING_EPISODE']"
	[Register ("STOP_ONGOING_EPISODE")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState StopOngoingEpisode {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("STOP_ONGOING_EPISODE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='TERMS_CONDITIONS']"
	[Register ("TERMS_CONDITIONS")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState TermsConditions {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("TERMS_CONDITIONS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='TERMS_CONDITIONS_ADVANTAGE']"
	[Register ("TERMS_CONDITIONS_ADVANTAGE")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState TermsConditionsAdvantage {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("TERMS_CONDITIONS_ADVANTAGE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='TV_GUIDE']"
	[Register ("TV_GUIDE")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState TvGuide {
		get {
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("TV_GUIDE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='VOD']"
	[Register ("VOD")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState Vod {
		get {
			// ScreenPlayState also has a VOD constant. This key names the TrackState type
			// signature, so the two properties return constants of different Java classes.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("VOD.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/field[@name='WC_DETAIL']"
	[Register ("WC_DETAIL")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState WcDetail {
		get {
			// The Register attribute records WC_DETAIL as the Java field behind this property, and
			// it must stay in step with the key used in the getter.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState>(_members.StaticFields.GetObjectValue ("WC_DETAIL.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Shared by every constant getter and method below. The JNI class name it holds must match the
	/// Java package path with slashes, or no member of this class resolves.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState", typeof (TrackState));

	/// <summary>
	/// Returns the JNI handle of this Java class. The new modifier hides the class_ref inherited
	/// from the Java.Lang.Enum binding.
	/// </summary>
	new internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:Properties with same name as the type", Justification = "<Pending>")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Hands the base Java.Lang.Object this class's member table rather than the one for
		// java.lang.Enum.
		get {
			return _members;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:Properties with same name as the type", Justification = "<Pending>")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get {
			// Reports this Java class to the base class, which compares it with the object's
			// actual class when choosing between virtual and direct dispatch.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:Properties with same name as the type", Justification = "<Pending>")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get {
			// The managed counterpart of ThresholdClass. Both must describe this same type for
			// dispatch to treat instances as exactly TrackState.
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Used by the runtime to wrap a handle for an existing Java constant. It is internal so that
	/// other assemblies cannot create new wrappers. The transfer flag says how the base class
	/// should treat the incoming reference.
	/// </summary>
	internal TrackState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register ("value", "()Ljava/lang/String;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1005:Avoid method overloads with varying parameter", Justification = "<Pending>")]
	public unsafe string Value ()
	{
		const string __id = "value.()Ljava/lang/String;";
		// A virtual JNI call on this constant's Java object. The string returned is whatever that
		// constant's value() produces, and the id must match the Java signature exactly.
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		// Turns the returned java.lang.String into a .NET string and frees its local reference.
		// The ! would let a null from Java through unnoticed.
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1005:Avoid method overloads with varying parameter", Justification = "<Pending>")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState ValueOf (string name)
	{
		// The name becomes a new Java string local reference. Java compares it case-sensitively
		// with constant names, so "SETTINGS_PRIVACY" finds SettingsPrivacy, while
		// "SettingsPrivacy" throws from the Java side.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			// The Java method takes exactly one String, so the stack buffer has one slot. It lives
			// only for the duration of this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Releases the name's local reference whether valueOf returned or threw. Unmatched
			// names therefore leave no reference behind.
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackState']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1005:Avoid method overloads with varying parameter", Justification = "<Pending>")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState[] Values ()
	{
		const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
		// Java's values() returns a newly made array holding every constant in declaration order.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// GetArray wraps each element as a TrackState and takes over the array's local reference.
		// Edits to the returned .NET array never reach Java.
		return (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState));
	}

	/// <summary>
	/// Explicit IValueEnum implementation, visible only through the interface. It forwards to Value
	/// and returns a Java object instead of a .NET string.
	/// </summary>
	global::Java.Lang.Object global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum.Value ()
	{
		// The cast calls Java.Lang.Object's implicit conversion from string, creating a new Java
		// string. Each interface call thus makes one JNI round trip for value() and another to
		// build the result.
		return (Java.Lang.Object?) Value ();
	}
}
