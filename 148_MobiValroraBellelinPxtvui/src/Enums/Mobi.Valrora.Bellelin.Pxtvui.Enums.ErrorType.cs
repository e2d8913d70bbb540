/*
 * Exposes a Java enum to C# through JNI, with no logic of its own beyond crossing that boundary.
 * Each static property reads one enum constant from the Java class's static fields and wraps it in
 * a managed ErrorType peer. The instance properties call Java getters that return int values,
 * passed through unchanged. ValueOf and Values mirror Java's standard enum lookups, converting
 * strings and arrays across JNI and releasing the local references they create. Every call goes
 * through the one static _members table, which binds the managed type to the Java class and
 * resolves fields and methods from "name.signature" keys.
 */
using System;
using AndroidAppCompat = AndroidX.AppCompat.App.AppCompatActivity;
using AndroidX.AppCompat.App;
using Android.Views;
using Android.Runtime;
using Android.OS;
using Android.Views.Accessibility;
using Android.Text;
using Java.Interop;
using Exception = System.Exception;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {
	/// <summary>
	/// Ties this managed class to the Java class by its slash-separated JNI name, which must match
	/// the name given to _members at the bottom. DoNotGenerateAcw tells the build not to create a
	/// Java wrapper class, because the Java class already exists and this type only wraps its
	/// instances.
	/// </summary>
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/enums/ErrorType", DoNotGenerateAcw=true)]
	public sealed class ErrorType : global::Java.Lang.Enum {

		/// <summary>
		/// The Register value names the Java constant this property binds to, and it must stay
		/// equal to the field-name part of the lookup key below. The managed name can be renamed
		/// freely, because the runtime only reads the strings.
		/// </summary>
		[global::Android.Runtime.Register ("ACCOUNT_CONFIGURATION")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType AccountConfiguration {
			get {
				// The key has the form "FIELD.Ltype;": the Java field name, a dot, and the JNI
				// descriptor of the field's type, which here is the enum class itself.
				// GetObjectValue returns a local JNI reference, and TransferLocalRef hands
				// ownership of it to GetObject, which wraps it in a managed ErrorType. Deleting
				// that reference here as well would release it twice. Nothing is cached in this
				// class, so every read repeats the JNI lookup.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("ACCOUNT_CONFIGURATION.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ACTION_NOT_ALLOWED")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType ActionNotAllowed {
			get {
				// If the field named in a key does not exist in the Java class, or has a different
				// type, the lookup fails with an exception. That happens when the property is
				// read, not when the app starts, so a typo in a key only shows up on the code path
				// that reads it.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("ACTION_NOT_ALLOWED.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CHROMECAST_NOT_SUPPORTED")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType ChromecastNotSupported {
			get {
				// The managed name is the Java constant written in PascalCase. C# callers write
				// ChromecastNotSupported, while Java code and ValueOf use
				// "CHROMECAST_NOT_SUPPORTED".
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("CHROMECAST_NOT_SUPPORTED.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CHROMECAST_NOT_SUPPORTED_DISCONNECT_DTG")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType ChromecastNotSupportedDisconnectDtg {
			get {
				// Names that share a prefix are still separate Java fields, and each property
				// needs its own complete key. A key copied from a neighbouring property without
				// editing would silently return that neighbour's constant instead of failing.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("CHROMECAST_NOT_SUPPORTED_DISCONNECT_DTG.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CHROMECAST_NOT_SUPPORTED_DISCONNECT_INTERACTIVE_VIDEO")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType ChromecastNotSupportedDisconnectInteractiveVideo {
			get {
				// This key differs from the two around it only in its last word. Check the suffix
				// when editing any of the three.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("CHROMECAST_NOT_SUPPORTED_DISCONNECT_INTERACTIVE_VIDEO.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CHROMECAST_NOT_SUPPORTED_DISCONNECT_VOD")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType ChromecastNotSupportedDisconnectVod {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("CHROMECAST_NOT_SUPPORTED_DISCONNECT_VOD.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("D2G_ERROR_INSUFFICIENT_STORAGE")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType D2gErrorInsufficientStorage {
			get {
				// The Java name keeps the upper-case digit group "D2G", while the C# name writes
				// it as D2g. Only the string inside the key decides which field is read.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("D2G_ERROR_INSUFFICIENT_STORAGE.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("D2G_ERROR_INTERNET")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType D2gErrorInternet {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("D2G_ERROR_INTERNET.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("D2G_ERROR_LIMIT")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType D2gErrorLimit {
			get {
				// Same lookup as the properties above. The returned peer wraps whatever Java
				// object the static field holds at the moment of the read.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("D2G_ERROR_LIMIT.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("D2G_ERROR_READ_FROM_REMOTE")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType D2gErrorReadFromRemote {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("D2G_ERROR_READ_FROM_REMOTE.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("D2G_ERROR_TOO_MANY")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType D2gErrorTooMany {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("D2G_ERROR_TOO_MANY.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("D2G_ERROR_UNDEFINED")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType D2gErrorUndefined {
			get {
				// Because each read crosses JNI, code that compares one value against several of
				// these constants can read each property once into a local instead of reading it
				// repeatedly.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("D2G_ERROR_UNDEFINED.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("D2G_ERROR_WIFI")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType D2gErrorWifi {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("D2G_ERROR_WIFI.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("D2G_ERROR_WRITE_TO_MEMORY")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType D2gErrorWriteToMemory {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("D2G_ERROR_WRITE_TO_MEMORY.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("D2G_WARNING_LIMIT")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType D2gWarningLimit {
			get {
				// D2gWarningLimit and D2gErrorLimit are two distinct Java fields. Nothing here
				// relates one to the other.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("D2G_WARNING_LIMIT.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DEVICE_REGISTERED_TOO_SOON")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType DeviceRegisteredTooSoon {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("DEVICE_REGISTERED_TOO_SOON.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EMPTY_STATE")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType EmptyState {
			get {
				// Reading a static property needs no ErrorType instance. The JNI class handle
				// comes from _members, which is initialized before its first use.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("EMPTY_STATE.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FAILED_DELETION")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType FailedDeletion {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("FAILED_DELETION.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FAILED_RECORDING")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType FailedRecording {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("FAILED_RECORDING.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FAILED_RECORDING_SERIES")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType FailedRecordingSeries {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("FAILED_RECORDING_SERIES.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GENERIC")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType Generic {
			get {
				// Example: Generic reads the field "GENERIC", which is the same constant that
				// ValueOf("GENERIC") returns from Java.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("GENERIC.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GENERIC_CANT_SAVED_CONSENT")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType GenericCantSavedConsent {
			get {
				// The Java field name is used exactly as written in the key, including its
				// spelling. The managed name GenericCantSavedConsent mirrors it word for word.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("GENERIC_CANT_SAVED_CONSENT.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ID_INVALID")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType IdInvalid {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("ID_INVALID.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ID_INVALID_CHANNEL")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType IdInvalidChannel {
			get {
				// IdInvalidChannel and IdInvalid are resolved independently, so removing one
				// property leaves the other working.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("ID_INVALID_CHANNEL.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("INVALID_EMAIL")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType InvalidEmail {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("INVALID_EMAIL.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ITEM_NOT_FOUND")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType ItemNotFound {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("ITEM_NOT_FOUND.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LOCATION_DENIED")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType LocationDenied {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("LOCATION_DENIED.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LOCATION_FRAUD")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType LocationFraud {
			get {
				// Adding a constant means copying one property and changing three names together:
				// the Register value, the property name, and the field part of the key. The
				// descriptor part stays the same for every constant.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("LOCATION_FRAUD.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LOCATION_MISSING")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType LocationMissing {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("LOCATION_MISSING.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LOCATION_NOT_GRANTED")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType LocationNotGranted {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("LOCATION_NOT_GRANTED.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LOCATION_VIOLATION")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType LocationViolation {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("LOCATION_VIOLATION.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LOGIN_FAILURE")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType LoginFailure {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("LOGIN_FAILURE.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LOGIN_INVALID")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType LoginInvalid {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("LOGIN_INVALID.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MAXIMUM_NUMBER_OF_STREAM_INSTANCES_REACHED")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType MaximumNumberOfStreamInstancesReached {
			get {
				// The longest key follows the same format as the short ones: the full Java
				// constant name, then ".L", the class path and ";".
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("MAXIMUM_NUMBER_OF_STREAM_INSTANCES_REACHED.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NETWORK_ERROR")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType NetworkError {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("NETWORK_ERROR.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NETWORK_ERROR_WITHOUT_DOWNLOADS_BUTTON")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType NetworkErrorWithoutDownloadsButton {
			get {
				// This key contains the whole name "NETWORK_ERROR_WITHOUT_DOWNLOADS_BUTTON". A key
				// cut short to "NETWORK_ERROR" would silently read the NetworkError constant
				// instead.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("NETWORK_ERROR_WITHOUT_DOWNLOADS_BUTTON.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PARENTAL_CONTROL_BLOCK")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType ParentalControlBlock {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("PARENTAL_CONTROL_BLOCK.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PAUSE_UNAVAILABLE")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType PauseUnavailable {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("PAUSE_UNAVAILABLE.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PIN_INVALID")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType PinInvalid {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("PIN_INVALID.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PIN_MISMATCH")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType PinMismatch {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("PIN_MISMATCH.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PLAY_STORE_WEBVIEW_UPDATE_CONFLICT")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType PlayStoreWebviewUpdateConflict {
			get {
				// The Java name spells it "WEBVIEW" as a single word, which is why the C# name has
				// Webview rather than WebView.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("PLAY_STORE_WEBVIEW_UPDATE_CONFLICT.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("REQUEST_LOCATION")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType RequestLocation {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("REQUEST_LOCATION.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("STREAM_DATA_RESTRICTED")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType StreamDataRestricted {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("STREAM_DATA_RESTRICTED.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("STREAM_ENCODING")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType StreamEncoding {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("STREAM_ENCODING.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("STREAM_ENCODING_RADIO")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType StreamEncodingRadio {
			get {
				// StreamEncodingRadio and StreamEncoding are separate fields. Neither property
				// falls back to the other.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("STREAM_ENCODING_RADIO.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("STREAM_GENERAL")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType StreamGeneral {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("STREAM_GENERAL.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("STREAM_MULTIPLE_DISPLAYS")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType StreamMultipleDisplays {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("STREAM_MULTIPLE_DISPLAYS.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("STREAM_UNSUPPORTED")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType StreamUnsupported {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("STREAM_UNSUPPORTED.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("STREAM_UNSUPPORTED_PLAYER_RELOAD")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType StreamUnsupportedPlayerReload {
			get {
				// Like every property here, the result is a new wrapper around a Java object. The
				// getter does not check whether the returned reference is null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("STREAM_UNSUPPORTED_PLAYER_RELOAD.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SUBSCRIPTION_MISSING_REPLAY")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType SubscriptionMissingReplay {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("SUBSCRIPTION_MISSING_REPLAY.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SUBSCRIPTION_MISSING_REPLAY_PLUS")]
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType SubscriptionMissingReplayPlus {
			get {
				// This is the last constant exposed as a property. Values() asks Java directly, so
				// its result also includes any constant the Java class declares without a matching
				// property here.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType>(_members.StaticFields.GetObjectValue ("SUBSCRIPTION_MISSING_REPLAY_PLUS.Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Raw handle to the Java class object, taken from the peer type held by _members. It is
		/// the same handle ThresholdClass returns, and being internal it is readable only within
		/// this assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether the new peer takes over that
		/// handle. Because the constructor is internal, code outside the assembly obtains instances
		/// only from the static properties, ValueOf and Values.
		/// </summary>
		internal ErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getDescriptionStringRes' and count(parameter)=0]"
		public unsafe int DescriptionStringRes {
			// The Register attribute records the Java method name and its JNI signature "()I",
			// meaning no parameters and an int result.
			[global::Android.Runtime.Register ("getDescriptionStringRes", "()I", "")]
			get {
				// The id combines the method name and signature with a dot. _members resolves it
				// against the Java class when the method is called.
				const string __id = "getDescriptionStringRes.()I";
				// InvokeAbstractInt32Method always dispatches virtually on this Java object, so a
				// constant whose Java body overrides the getter returns its own value. null is
				// passed because the method takes no arguments, and the int comes back unchanged.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getHelpButtonStringRes' and count(parameter)=0]"
		public unsafe int HelpButtonStringRes {
			[global::Android.Runtime.Register ("getHelpButtonStringRes", "()I", "")]
			get {
				const string __id = "getHelpButtonStringRes.()I";
				// Same virtual call as DescriptionStringRes, bound to a different Java getter.
				// Each read is a fresh JNI call with no caching.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getHelpButtonUrlStringRes' and count(parameter)=0]"
		public unsafe int HelpButtonUrlStringRes {
			[global::Android.Runtime.Register ("getHelpButtonUrlStringRes", "()I", "")]
			get {
				const string __id = "getHelpButtonUrlStringRes.()I";
				// The id must match the Java method exactly. A wrong name or signature fails with
				// an exception only when this property is read.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getHtmlDescriptionStringRes' and count(parameter)=0]"
		public unsafe int HtmlDescriptionStringRes {
			[global::Android.Runtime.Register ("getHtmlDescriptionStringRes", "()I", "")]
			get {
				const string __id = "getHtmlDescriptionStringRes.()I";
				// HtmlDescriptionStringRes and DescriptionStringRes call separate Java methods.
				// This binding applies no fallback from one to the other.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getHyperlinkRes' and count(parameter)=0]"
		public unsafe int HyperlinkRes {
			[global::Android.Runtime.Register ("getHyperlinkRes", "()I", "")]
			get {
				const string __id = "getHyperlinkRes.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getImageRes' and count(parameter)=0]"
		public unsafe int ImageRes {
			[global::Android.Runtime.Register ("getImageRes", "()I", "")]
			get {
				const string __id = "getImageRes.()I";
				// Another parameterless int getter. What a constant returns when it has no value
				// for it is decided entirely on the Java side.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getLinkButtonStringRes' and count(parameter)=0]"
		public unsafe int LinkButtonStringRes {
			[global::Android.Runtime.Register ("getLinkButtonStringRes", "()I", "")]
			get {
				const string __id = "getLinkButtonStringRes.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getLinkButtonUrlStringRes' and count(parameter)=0]"
		public unsafe int LinkButtonUrlStringRes {
			[global::Android.Runtime.Register ("getLinkButtonUrlStringRes", "()I", "")]
			get {
				const string __id = "getLinkButtonUrlStringRes.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getPrimaryButtonStringRes' and count(parameter)=0]"
		public unsafe int PrimaryButtonStringRes {
			[global::Android.Runtime.Register ("getPrimaryButtonStringRes", "()I", "")]
			get {
				const string __id = "getPrimaryButtonStringRes.()I";
				// PrimaryButtonStringRes and SecondaryButtonStringRes are independent calls.
				// Reading one does not affect the other.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getSecondaryButtonStringRes' and count(parameter)=0]"
		public unsafe int SecondaryButtonStringRes {
			[global::Android.Runtime.Register ("getSecondaryButtonStringRes", "()I", "")]
			get {
				const string __id = "getSecondaryButtonStringRes.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getTitleStringRes' and count(parameter)=0]"
		public unsafe int TitleStringRes {
			[global::Android.Runtime.Register ("getTitleStringRes", "()I", "")]
			get {
				const string __id = "getTitleStringRes.()I";
				// Last of the int getters. All of them share the _members table and the same
				// "name.()I" key format.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='getDescriptionStringResArray' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDescriptionStringResArray", "()[I", "")]
		public unsafe int[] GetDescriptionStringResArray ()
		{
			// The signature "()[I" means no parameters and a Java int array as the result.
			const string __id = "getDescriptionStringResArray.()[I";
			// The call returns an object reference, because a Java array is an object in JNI.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetArray turns the Java int[] into a managed int[] and, through TransferLocalRef,
			// takes ownership of the local reference. That is why no DeleteLocalRef is needed
			// here, unlike the string argument in ValueOf.
			return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType ValueOf (string name)
		{
			// The signature takes one java.lang.String and returns this enum type.
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;";

			// NewString creates a Java string behind a local reference that this method owns. The
			// finally block below releases it.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			// The try covers both the argument setup and the call, so the string reference is
			// freed even when Java throws. Java's valueOf rejects a name that matches no constant,
			// and the match is case-sensitive: ValueOf("Generic") throws because the Java name is
			// "GENERIC", while ValueOf("GENERIC") returns the same constant as the Generic
			// property.
			try {
				// stackalloc reserves one argument slot on the stack for the single parameter. The
				// slot lives only while this call runs, and it is the reason the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// A static invocation on the class, so no ErrorType instance is involved.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject takes ownership of the returned local reference and wraps it in a
				// managed ErrorType.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This releases only the string argument. The returned object's reference was
				// already handed to GetObject.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='ErrorType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType [] Values ()
		{
			// The signature means no parameters and an array of this enum type as the result.
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;";
			// null is passed for the arguments because values() takes none.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java's values() returns the constants in declaration order. GetArray builds a
			// managed ErrorType[] that wraps each element and takes ownership of the array's local
			// reference. Writing to the returned array does not change what later calls return.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType));
		}

		/// <summary>
		/// The one member table shared by every property and method above, binding the managed type
		/// to the Java class by its JNI name. As a static readonly initializer it is set before any
		/// member first uses it, even though it appears last. Its class name must match the
		/// Register attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/ErrorType", typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType));
	}
}
