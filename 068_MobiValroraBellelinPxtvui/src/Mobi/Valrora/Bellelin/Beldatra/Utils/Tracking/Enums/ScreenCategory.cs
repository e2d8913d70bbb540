/*
 * Presents a Java enum's constants as managed objects: each static property reads one Java static
 * field, and Value, ValueOf and Values call the Java methods of the same names over JNI. All of
 * them go through the shared _members table, which binds the Java class name to this managed type
 * and is the only state held on the managed side. Property names mostly recast the Java names in
 * Pascal case, so LIVE_TV becomes LiveTv, and code that parses names must use the Java form. The
 * explicit IValueEnum member calls Value, so both entry points give the same text.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Beldatra.Utils.Enums;

namespace Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums
{
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory", DoNotGenerateAcw=true)]
	public sealed class ScreenCategory : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Beldatra.Utils.Enums.IValueEnum {
		/// <summary>
		/// Reads field CAST anew on every access; the key is the field name, a dot and the JNI type
		/// signature. Under TransferLocalRef, GetObject takes over the returned local reference and
		/// gives back the managed wrapper.
		/// </summary>
		[Register ("CAST")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory Cast {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("CAST.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java name keeps its underscore, so ValueOf("DEVICE_MANAGEMENT") finds this constant,
		/// while ValueOf("DeviceManagement") makes Java throw.
		/// </summary>
		[Register ("DEVICE_MANAGEMENT")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory DeviceManagement {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("DEVICE_MANAGEMENT.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The C# name Error only mirrors the Java field ERROR, so lookups by name must use the
		/// upper-case form.
		/// </summary>
		[Register ("ERROR")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory Error {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("ERROR.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each getter makes a fresh JNI field read, so code that reads the same constant many
		/// times in a loop can keep it in a local instead.
		/// </summary>
		[Register ("FEEDBACK_SCREEN")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory FeedbackScreen {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("FEEDBACK_SCREEN.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field name and signature form one key. If FUTURE is renamed in Java and this string is
		/// not changed, the lookup fails at run time, not at build time.
		/// </summary>
		[Register ("FUTURE")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory Future {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("FUTURE.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Register names the Java field this property stands for, and the string inside the getter
		/// must carry the same name.
		/// </summary>
		[Register ("GENERAL")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory General {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("GENERAL.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java name HOMESCREEN has no underscore, so ValueOf("HOME_SCREEN") does not match it.
		/// </summary>
		[Register ("HOMESCREEN")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory Homescreen {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("HOMESCREEN.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The C# name is LineNumber, but ValueOf needs "LINE_NUMBER"; passing the property name
		/// instead makes Java throw.
		/// </summary>
		[Register ("LINE_NUMBER")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory LineNumber {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("LINE_NUMBER.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// LIVE_PLAYER and LIVE_TV are separate fields that share a prefix. ValueOf matches whole
		/// names only, so "LIVE" finds neither of them.
		/// </summary>
		[Register ("LIVE_PLAYER")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory LivePlayer {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("LIVE_PLAYER.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LIVE_TV")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory LiveTv {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("LIVE_TV.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The property name Location differs from the Java field LOCATION only in case. Lookups
		/// stay case-sensitive, so only "LOCATION" works.
		/// </summary>
		[Register ("LOCATION")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory Location {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("LOCATION.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ValueOf("MOBILE_DATA_USAGE") yields this constant. ValueOf with a null name makes Java
		/// throw, because a Java enum's valueOf rejects null.
		/// </summary>
		[Register ("MOBILE_DATA_USAGE")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory MobileDataUsage {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("MOBILE_DATA_USAGE.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Like every getter here, this one depends on _members being set, and its static
		/// initializer runs before any static member reads it.
		/// </summary>
		[Register ("ONBOARDING")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory Onboarding {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("ONBOARDING.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java constant VELREVIA_DETAIL_PAGE.
		/// </summary>
		[Register ("VELREVIA_DETAIL_PAGE")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory VelreViaDetailPage {
			// The C# name capitalizes Via, but the field string keeps the Java spelling
			// VELREVIA_DETAIL_PAGE, which is also what ValueOf expects.
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("VELREVIA_DETAIL_PAGE.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PARENTAL is its own field, distinct from the seven PARENTAL_ constants below.
		/// ValueOf("PARENTAL") returns this one and never a member of that group.
		/// </summary>
		[Register ("PARENTAL")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory Parental {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PARENTAL.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ValueOf needs the full name here: "PARENTAL_AGE_RESTRICTION" resolves to this constant,
		/// while "PARENTAL_AGE" matches none of the constants shown.
		/// </summary>
		[Register ("PARENTAL_AGE_RESTRICTION")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory ParentalAgeRestriction {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PARENTAL_AGE_RESTRICTION.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PARENTAL_CODE")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory ParentalCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PARENTAL_CODE.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PARENTAL_CONTROL_UNLOCK_FAILED and PARENTAL_CONTROL_UNLOCK_SUCCESS differ only in the
		/// last word, so a misspelt suffix picks no constant rather than the other one.
		/// </summary>
		[Register ("PARENTAL_CONTROL_UNLOCK_FAILED")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory ParentalControlUnlockFailed {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PARENTAL_CONTROL_UNLOCK_FAILED.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PARENTAL_CONTROL_UNLOCK_SUCCESS")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory ParentalControlUnlockSuccess {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PARENTAL_CONTROL_UNLOCK_SUCCESS.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PARENTAL_HELP")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory ParentalHelp {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PARENTAL_HELP.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PARENTAL_ONBOARDING")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory ParentalOnboarding {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PARENTAL_ONBOARDING.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PARENTAL_OVERVIEW")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory ParentalOverview {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PARENTAL_OVERVIEW.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java name begins with PAST_, so ValueOf("REPLAY_PLAYER") does not reach this
		/// constant.
		/// </summary>
		[Register ("PAST_REPLAY_PLAYER")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory PastReplayPlayer {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PAST_REPLAY_PLAYER.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PERMISSION and PERMISSION_INFO are separate constants, and a prefix of the longer name
		/// does not match it.
		/// </summary>
		[Register ("PERMISSION")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory Permission {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PERMISSION.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PERMISSION_INFO")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory PermissionInfo {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PERMISSION_INFO.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PROGRAM_DETAIL and SERIES_DETAIL share the _DETAIL suffix but are separate fields,
		/// matched only by their full names.
		/// </summary>
		[Register ("PROGRAM_DETAIL")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory ProgramDetail {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PROGRAM_DETAIL.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java constant BELLELIN_TV. Its place in this list does not affect Values, which follows
		/// Java declaration order.
		/// </summary>
		[Register ("BELLELIN_TV")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory BellelinTv {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("BELLELIN_TV.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Note the plural: ValueOf("RECORDINGS_OVERVIEW") returns this constant, while
		/// "RECORDING_OVERVIEW" matches none of the constants shown.
		/// </summary>
		[Register ("RECORDINGS_OVERVIEW")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory RecordingsOverview {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("RECORDINGS_OVERVIEW.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This name is singular, unlike RECORDINGS_OVERVIEW, so ValueOf("RECORDINGS_PLAYER")
		/// matches no constant shown.
		/// </summary>
		[Register ("RECORDING_PLAYER")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory RecordingPlayer {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("RECORDING_PLAYER.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SERIES_DETAIL")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory SeriesDetail {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("SERIES_DETAIL.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SETTINGS")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory Settings {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("SETTINGS.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ValueOf("STOP_ONGOING_EPISODE") returns this constant. It has no tie to the ONGOING
		/// constant of RecordingState, which belongs to another Java class.
		/// </summary>
		[Register ("STOP_ONGOING_EPISODE")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory StopOngoingEpisode {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("STOP_ONGOING_EPISODE.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TERMS_CONDITIONS and the two TERMS_CONDITIONS_ variants below are three distinct fields,
		/// each matched only by its full name.
		/// </summary>
		[Register ("TERMS_CONDITIONS")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory TermsConditions {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("TERMS_CONDITIONS.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TERMS_CONDITIONS_ADVANTAGE")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory TermsConditionsAdvantage {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("TERMS_CONDITIONS_ADVANTAGE.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TERMS_CONDITIONS_CANCEL")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory TermsConditionsCancel {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("TERMS_CONDITIONS_CANCEL.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads field TV_GUIDE. The C# name TvGuide lowers the V, but the key string keeps the
		/// Java spelling.
		/// </summary>
		[Register ("TV_GUIDE")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory TvGuide {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("TV_GUIDE.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// VOD is a single Java name with no underscore, and its C# form is Vod.
		/// </summary>
		[Register ("VOD")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory Vod {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("VOD.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Values() asks Java for the constants, so it also returns any Java constant that has no
		/// property in this class.
		/// </summary>
		[Register ("WC_DETAIL")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory WcDetail {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("WC_DETAIL.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Exposes the JNI class handle already held by _members, inside this assembly only.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members lets the base class resolve fields and methods against this Java
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper is
		/// bound to. Both come from _members, so they match class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java reference, and transfer says whether the
		/// wrapper takes over that reference. Being internal, it gives outside code no way to make
		/// constants.
		/// </summary>
		internal ScreenCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type, and every getter and method above reads through it. The class
		/// path string must equal the Java class name, or each lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory", typeof (ScreenCategory));

		[Register ("value", "()Ljava/lang/String;", "")]
		public unsafe string Value ()
		{
			// The key is the method name, a dot and its JNI signature: no arguments, returning
			// java.lang.String.
			const string __id = "value.()Ljava/lang/String;";
			try {
				// Invoked virtually on this instance, so if a Java constant overrides value() in
				// its own body, that override runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString converts the Java string to a managed string and, under
				// TransferLocalRef, releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;";
			// The string is made before the try so the finally can delete this local reference
			// whether valueOf returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One stack slot holds the name argument, and it lives only for this call, which
				// is all the JNI invocation needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java matches the constant name, not the text Value() returns: "TV_GUIDE"
				// resolves to TvGuide, and a name that matches no constant makes Java throw out of
				// this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenCategory;";
			try {
				// Java values() returns a new array on each call, and GetArray copies it into a
				// managed array of wrappers, so changing the result does not alter the enum.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenCategory));
			} finally {
			}
		}

		/// <summary>
		/// Forwards to Value() and converts the string implicitly to a Java.Lang.Object. The
		/// null-conditional skips ToString when Value() gives null.
		/// </summary>
		global::Java.Lang.Object global::Mobi.Valrora.Bellelin.Beldatra.Utils.Enums.IValueEnum.Value ()
		{
			var __rm = Value();
			return __rm?.ToString ();
		}
	}
}
