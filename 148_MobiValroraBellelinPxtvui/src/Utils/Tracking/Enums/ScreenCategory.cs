/*
 * Exposes a Java enum class to managed code through JNI. Every constant, the static valueOf and
 * values methods, and the instance value method all resolve through the shared _members table,
 * which is keyed by the Java class name. A constant getter reads the matching Java static field
 * each time it is called and wraps the returned reference in a managed peer. Nothing is cached on
 * the managed side, so every access costs a JNI round trip. Java.Lang.Object uses the overridden
 * JniPeerMembers and threshold members to locate the Java class whenever it dispatches calls on an
 * instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums {
	/// <summary>
	/// The Register attribute ties this sealed type to an existing Java enum class named by the JNI
	/// path, and DoNotGenerateAcw tells the Android build not to emit a Java wrapper for it.
	/// Instances therefore only ever stand for constants that already exist on the Java side.
	/// Implementing IValueEnum lets callers typed against that interface read Value without knowing
	/// the concrete enum.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory", DoNotGenerateAcw=true)]
	public sealed class ScreenCategory : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum {

		/// <summary>
		/// The Register name is the Java constant's field name. The lookup string below must start
		/// with that same name, and the two have to be kept in step by hand.
		/// </summary>
		[global::Android.Runtime.Register ("CAST")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory Cast {
			get {
				// The lookup key is the field name, a dot, then the JNI type descriptor of the
				// field. GetObjectValue returns a local reference to the constant, and GetObject
				// wraps it in the managed peer type.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("CAST.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The C# property name is only a cased form of the Java name. ValueOf and any lookup by
		/// name need the Java form, "DEVICE_MANAGEMENT", not "DeviceManagement".
		/// </summary>
		[global::Android.Runtime.Register ("DEVICE_MANAGEMENT")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory DeviceManagement {
			get {
				// TransferLocalRef hands the local reference to the wrapper, which releases it.
				// The getter therefore leaves no local reference behind, even when it is called in
				// a loop.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("DEVICE_MANAGEMENT.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("ERROR")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory Error {
			get {
				// The trailing ! only silences the nullable warning. It adds no runtime check, so
				// a missing or null Java field would surface as a JNI error or a null here rather
				// than as a managed exception thrown by this getter.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("ERROR.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("FEEDBACK_SCREEN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory FeedbackScreen {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("FEEDBACK_SCREEN.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("FUTURE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory Future {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("FUTURE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("GENERAL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory General {
			get {
				// The getter repeats the full JNI field read on every access. Code that reads a
				// constant many times, for example inside a list binding, can hold it in a local
				// to avoid the repeated calls.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("GENERAL.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("HOMESCREEN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory Homescreen {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("HOMESCREEN.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("LINE_NUMBER")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory LineNumber {
			get {
				// If this literal does not match a Java field exactly, including the descriptor
				// after the dot, the mismatch shows up only when this property is first read and
				// not at build time.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("LINE_NUMBER.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("LIVE_PLAYER")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory LivePlayer {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("LIVE_PLAYER.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("LIVE_TV")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory LiveTv {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("LIVE_TV.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("LOCATION")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory Location {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("LOCATION.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("MOBILE_DATA_USAGE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory MobileDataUsage {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("MOBILE_DATA_USAGE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("MY_VIDEOS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory MyVideos {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("MY_VIDEOS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("MY_VIDEOS_CONTINUE_WATCHING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory MyVideosContinueWatching {
			get {
				// Java enum constants are single objects per class loader, so this field read
				// returns the same Java object every time. Comparing two results with Equals
				// therefore matches whenever they name the same constant.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("MY_VIDEOS_CONTINUE_WATCHING.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("MY_VIDEOS_EMPTY_STATE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory MyVideosEmptyState {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("MY_VIDEOS_EMPTY_STATE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("MY_VIDEOS_PLANNED_RECORDINGS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory MyVideosPlannedRecordings {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("MY_VIDEOS_PLANNED_RECORDINGS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("MY_VIDEOS_PLAYABLE_RECORDINGS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory MyVideosPlayableRecordings {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("MY_VIDEOS_PLAYABLE_RECORDINGS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("MY_VIDEOS_RECORDED_RECORDINGS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory MyVideosRecordedRecordings {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("MY_VIDEOS_RECORDED_RECORDINGS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("MY_VIDEOS_RECORDINGS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory MyVideosRecordings {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("MY_VIDEOS_RECORDINGS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("NO_RESULTS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory NoResults {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("NO_RESULTS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("ONBOARDING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory Onboarding {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("ONBOARDING.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("ON_DEMAND")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory OnDemand {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("ON_DEMAND.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("VELREVIA_DETAIL_PAGE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory VelreViaDetailPage {
			get {
				// The property name uses different capitalisation from its Java name
				// "VELREVIA_DETAIL_PAGE". Passing the property name to ValueOf would fail the
				// lookup, because Java matches constant names exactly and is case-sensitive.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("VELREVIA_DETAIL_PAGE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PARENTAL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory Parental {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PARENTAL.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PARENTAL_AGE_RESTRICTION")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory ParentalAgeRestriction {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PARENTAL_AGE_RESTRICTION.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PARENTAL_CODE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory ParentalCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PARENTAL_CODE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PARENTAL_CONTROL_UNLOCK_FAILED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory ParentalControlUnlockFailed {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PARENTAL_CONTROL_UNLOCK_FAILED.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PARENTAL_CONTROL_UNLOCK_SUCCESS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory ParentalControlUnlockSuccess {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PARENTAL_CONTROL_UNLOCK_SUCCESS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PARENTAL_HELP")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory ParentalHelp {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PARENTAL_HELP.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PARENTAL_ONBOARDING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory ParentalOnboarding {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PARENTAL_ONBOARDING.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PARENTAL_OVERVIEW")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory ParentalOverview {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PARENTAL_OVERVIEW.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PAST_REPLAY_PLAYER")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory PastReplayPlayer {
			get {
				// Like every other constant, this one depends on _members having been created. The
				// static field initializer runs before any static member of the class is used, so
				// a getter never sees an uninitialised table.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PAST_REPLAY_PLAYER.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PERMISSION")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory Permission {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PERMISSION.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PERMISSION_INFO")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory PermissionInfo {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PERMISSION_INFO.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("PROGRAM_DETAIL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory ProgramDetail {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("PROGRAM_DETAIL.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("BELLELIN_TV")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory BellelinTv {
			get {
				// The order of the properties in this class says nothing about Java ordinals.
				// Values() returns constants in the Java declaration order, so ordinal-based logic
				// must not rely on the order listed here.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("BELLELIN_TV.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("RECORDINGS_OVERVIEW")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory RecordingsOverview {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("RECORDINGS_OVERVIEW.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("RECORDING_PLAYER")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory RecordingPlayer {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("RECORDING_PLAYER.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("SEARCH_EXPLORE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory SearchExplore {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("SEARCH_EXPLORE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("SEARCH_RESULTS_LIST")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory SearchResultsList {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("SEARCH_RESULTS_LIST.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("SERIES_DETAIL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory SeriesDetail {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("SERIES_DETAIL.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("SETTINGS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory Settings {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("SETTINGS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("STOP_ONGOING_EPISODE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory StopOngoingEpisode {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("STOP_ONGOING_EPISODE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("TERMS_CONDITIONS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory TermsConditions {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("TERMS_CONDITIONS.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("TERMS_CONDITIONS_ADVANTAGE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory TermsConditionsAdvantage {
			get {
				// The three TERMS_CONDITIONS constants are separate Java fields. Reading one never
				// yields another, and each has its own lookup string that must end in this class's
				// descriptor.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("TERMS_CONDITIONS_ADVANTAGE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("TERMS_CONDITIONS_CANCEL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory TermsConditionsCancel {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("TERMS_CONDITIONS_CANCEL.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("TV_GUIDE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory TvGuide {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("TV_GUIDE.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("TV_PROGRAM")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory TvProgram {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("TV_PROGRAM.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("VOD")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory Vod {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("VOD.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("WC_DETAIL")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory WcDetail {
			get {
				// To add a constant, it must exist as a static field of the Java enum, and a
				// property must be added here. Its Register name and the text before the dot in
				// its lookup string must both equal the Java field name.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (_members.StaticFields.GetObjectValue ("WC_DETAIL.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Returns the JNI handle of the Java class held by _members. Other binding code can pass
		/// this handle to raw JNI calls that need the class rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Java.Lang.Object reads this override to find the member table for this type. Without it,
		/// instance calls such as Value() would resolve against the base class's table and could
		/// not find "value".
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This gives the base class the Java class handle that counts as this type's own class
		/// when it routes method calls. It is the same handle as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed type recorded in _members. The base class compares an instance's
		/// runtime type with it, and since the class is sealed the two always match.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObject calls this to wrap an existing Java reference. The transfer argument decides
		/// whether the wrapper takes over the reference or duplicates it. The constructor is
		/// internal, so managed code outside the assembly cannot create constants that Java does
		/// not have.
		/// </summary>
		internal ScreenCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This is the single member table that every getter and method in the class goes through.
		/// The class path string must match the Java class exactly, or every lookup through this
		/// table fails at runtime.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory", typeof (ScreenCategory));

		/// <summary>
		/// Calls the Java enum's static valueOf. Java throws when no constant has exactly the given
		/// name, and the exception reaches the caller wrapped as a managed exception. For example,
		/// ValueOf("LIVE_TV") returns the same constant as LiveTv, while ValueOf("LiveTv") throws.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory ValueOf (string name)
		{
			// This creates a Java string holding the managed name, as a local reference owned by
			// this method. The finally block must release that reference whether or not the call
			// succeeds.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				 // The argument array holds exactly one slot because valueOf takes a single
				 // String. It lives on the stack and is valid only for the duration of the call.
				 JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The key joins the method name and its JNI signature. If either part does not
				// match the Java method, the lookup fails with a missing-method error at the
				// moment of the call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;", __args);
				// The returned local reference is handed over to the wrapper, so no further
				// cleanup is needed for it on this path.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the name string here, in finally, keeps the local reference table from
				// growing when valueOf throws for an unknown name.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Java's values() returns a fresh array on each call, and the managed array built from it
		/// is also new each time. Callers may change the array without affecting the constants or
		/// later results.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;";
			// A null argument pointer is passed because values takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array of wrapped constants from the Java array and takes
			// over the local reference, so the Java array is released once it has been converted.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory));
		}

		/// <summary>
		/// Calls the Java enum's instance value method. What it returns depends on the Java enum's
		/// own implementation; this binding adds nothing beyond converting the result to a managed
		/// string.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "")]
		public unsafe string Value ()
		{
			const string __id = "value.()Ljava/lang/String;";
			// InvokeAbstractObjectMethod dispatches virtually on the Java object. If a constant
			// overrides value in the Java class, that constant's own override runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString copies the Java string into a managed string and releases the local
			// reference. A null Java result comes back as a null managed string.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// IValueEnum declares Value as returning Java.Lang.Object, so this explicit implementation
		/// wraps the string from the public Value(). Callers through the interface and through the
		/// class therefore see the same text.
		/// </summary>
		global::Java.Lang.Object global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum.Value () => Value ();
	}
}
