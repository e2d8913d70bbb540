/*
 * Exposes the static fields and static methods of one Java class to C# through JNI. Every property
 * and method names its Java member by a key string of name and JNI signature, and resolves it
 * through the single shared _members table. It then reads or writes a static field, or invokes a
 * static method, and turns the result into a managed value while releasing any temporary local
 * reference it created. The nested invoker goes both ways: it lets managed code call a Java
 * SystemStatusCallback object, and it routes Java calls into a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']"
	[global::Android.Runtime.Register ("com/solralor/android/PlayerSDK", DoNotGenerateAcw=true)]
	public sealed class PlayerSDK : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='AUDIO_CODEC_BUFFER_MODE']"
		[Register ("AUDIO_CODEC_BUFFER_MODE")]
		public static int AudioCodecBufferMode {
			// Reads the Java static int through JNI on every access, so the result is whatever
			// Java code or an earlier managed setter last stored. Nothing is cached on the managed
			// side.
			get {
				const string __id = "AUDIO_CODEC_BUFFER_MODE.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			// Writes the value straight into the Java static field. No range check happens here,
			// so any int, including zero or a negative number, reaches Java unchanged.
			set {
				// The setter repeats the getter's key. If the Java field were renamed or retyped,
				// both strings would have to change together.
				const string __id = "AUDIO_CODEC_BUFFER_MODE.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='CLIP_PERIODS']"
		[Register ("CLIP_PERIODS")]
		public static bool ClipPeriods {
			// Z is the JNI descriptor for a Java boolean, which is why this pair uses
			// GetBooleanValue and the bool overload of SetValue.
			get {
				const string __id = "CLIP_PERIODS.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			// A value set here is what every later reader of the Java field sees, whether that
			// reader goes through this property or reads the field from Java directly. The same
			// holds for every boolean switch below.
			set {
				const string __id = "CLIP_PERIODS.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='CODEC_WEIGHT_IMPL_HW']"
		[Register ("CODEC_WEIGHT_IMPL_HW")]
		public static float CodecWeightImplHw {
			// F is the JNI descriptor for a 32-bit Java float. It matches C# float exactly, so no
			// conversion or rounding happens in either direction.
			get {
				const string __id = "CODEC_WEIGHT_IMPL_HW.F";
				return _members.StaticFields.GetSingleValue (__id);
			}
			// Any float, including negative values, NaN or infinity, is stored as given. The
			// binding does not clamp or normalise it.
			set {
				const string __id = "CODEC_WEIGHT_IMPL_HW.F";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='CODEC_WEIGHT_IMPL_SW']"
		[Register ("CODEC_WEIGHT_IMPL_SW")]
		public static float CodecWeightImplSw {
			// Same float pattern as CodecWeightImplHw, but keyed to its own Java field. Changing
			// one weight leaves every other weight field untouched.
			get {
				const string __id = "CODEC_WEIGHT_IMPL_SW.F";
				return _members.StaticFields.GetSingleValue (__id);
			}
			set {
				const string __id = "CODEC_WEIGHT_IMPL_SW.F";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='CODEC_WEIGHT_MIME_H264_HW']"
		[Register ("CODEC_WEIGHT_MIME_H264_HW")]
		public static float CodecWeightMimeH264Hw {
			// Reads the float field named in the key. Each of these weight properties maps to
			// exactly one Java field and shares no state with its neighbours.
			get {
				const string __id = "CODEC_WEIGHT_MIME_H264_HW.F";
				return _members.StaticFields.GetSingleValue (__id);
			}
			set {
				const string __id = "CODEC_WEIGHT_MIME_H264_HW.F";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='CODEC_WEIGHT_MIME_H264_SW']"
		[Register ("CODEC_WEIGHT_MIME_H264_SW")]
		public static float CodecWeightMimeH264Sw {
			// Same 32-bit float access as the other weight fields, keyed to the field for this
			// name.
			get {
				const string __id = "CODEC_WEIGHT_MIME_H264_SW.F";
				return _members.StaticFields.GetSingleValue (__id);
			}
			set {
				const string __id = "CODEC_WEIGHT_MIME_H264_SW.F";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='CODEC_WEIGHT_MIME_H265_HW']"
		[Register ("CODEC_WEIGHT_MIME_H265_HW")]
		public static float CodecWeightMimeH265Hw {
			// Float read through GetSingleValue. Because the descriptor is F, a call to
			// GetInt32Value or GetInt64Value here would not match the Java field.
			get {
				const string __id = "CODEC_WEIGHT_MIME_H265_HW.F";
				return _members.StaticFields.GetSingleValue (__id);
			}
			set {
				const string __id = "CODEC_WEIGHT_MIME_H265_HW.F";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='CODEC_WEIGHT_MIME_H265_SW']"
		[Register ("CODEC_WEIGHT_MIME_H265_SW")]
		public static float CodecWeightMimeH265Sw {
			// Same pattern as CodecWeightMimeH265Hw, but it addresses a separate Java field.
			get {
				const string __id = "CODEC_WEIGHT_MIME_H265_SW.F";
				return _members.StaticFields.GetSingleValue (__id);
			}
			set {
				const string __id = "CODEC_WEIGHT_MIME_H265_SW.F";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='CODEC_WEIGHT_MIME_OTHER']"
		[Register ("CODEC_WEIGHT_MIME_OTHER")]
		public static float CodecWeightMimeOther {
			// Reads the last of the weight fields in this group. Like the others, it is stored on
			// the Java side only.
			get {
				const string __id = "CODEC_WEIGHT_MIME_OTHER.F";
				return _members.StaticFields.GetSingleValue (__id);
			}
			set {
				const string __id = "CODEC_WEIGHT_MIME_OTHER.F";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='COMPANION_SDK_NAME']"
		[Register ("COMPANION_SDK_NAME")]
		public static string CompanionSdkName {
			// Reads a java.lang.String field. GetObjectValue yields a local reference, and
			// GetString with TransferLocalRef builds the managed string from it and takes
			// ownership of that reference, so no separate delete is needed here.
			get {
				// Object descriptors start with L, spell the class path with slashes and end with
				// a semicolon, unlike the single-letter primitive descriptors above. Here it names
				// java.lang.String.
				const string __id = "COMPANION_SDK_NAME.Ljava/lang/String;";
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// A JNI field can only hold Java objects, so the setter first turns the managed string
			// into a new Java string.
			set {
				const string __id = "COMPANION_SDK_NAME.Ljava/lang/String;";
				// NewString returns a local reference owned by this call, which the finally block
				// below releases.
				var __v = JNIEnv.NewString (value);
				try {
					// Wrapping the raw handle in JniObjectReference lets SetValue store it. Once
					// stored, the Java field keeps the string reachable on its own, so the local
					// reference has no further use.
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					// Deleting the local reference in finally frees a slot in the current thread's
					// JNI local reference table even if SetValue throws. Without it, repeated
					// calls from a thread that never returns to Java could fill that table.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='COMPANION_SDK_VERSION']"
		[Register ("COMPANION_SDK_VERSION")]
		public static string CompanionSdkVersion {
			// Same string field access as CompanionSdkName, for a separate Java field. The getter
			// converts the Java string to a managed string and releases the local reference.
			get {
				const string __id = "COMPANION_SDK_VERSION.Ljava/lang/String;";
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "COMPANION_SDK_VERSION.Ljava/lang/String;";
				// Creates a fresh Java string on every set. The local reference is released in the
				// finally block below whether or not the store succeeds.
				var __v = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='CONNECTIVITY_CHECKER']"
		[Register ("CONNECTIVITY_CHECKER")]
		public static global::Com.Solralor.Android.Network.IConnectivityCheck? ConnectivityChecker {
			// Object-typed fields are wrapped with GetObject. It returns the existing managed peer
			// for the Java object, or creates a wrapper for it. TransferLocalRef hands over the
			// local reference, so nothing else needs freeing.
			get {
				// The descriptor names the Java interface
				// com/solralor/android/network/ConnectivityCheck. On the managed side it appears
				// as IConnectivityCheck.
				const string __id = "CONNECTIVITY_CHECKER.Lcom/solralor/android/network/ConnectivityCheck;";
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.IConnectivityCheck> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "CONNECTIVITY_CHECKER.Lcom/solralor/android/network/ConnectivityCheck;";
				// ToLocalJniHandle makes a new local reference to the Java peer of the given
				// managed object. For null it gives a zero handle, which stores Java null in the
				// field.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					// Released for the same reason as in the string setters. The object itself
					// stays reachable through the Java static field.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='CONNECTIVITY_CHECK_PERIOD_MS']"
		[Register ("CONNECTIVITY_CHECK_PERIOD_MS")]
		public static int ConnectivityCheckPeriodMs {
			// Plain int read, fetched fresh each time. This accessor does no unit conversion.
			get {
				const string __id = "CONNECTIVITY_CHECK_PERIOD_MS.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				// Writes the int as given. Zero and negative values are not rejected here.
				const string __id = "CONNECTIVITY_CHECK_PERIOD_MS.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='CRASHLOG_AUTO_REPORT']"
		[Register ("CRASHLOG_AUTO_REPORT")]
		public static int CrashlogAutoReport {
			// Stored as a Java int rather than a boolean, so callers pass a number, not true or
			// false.
			get {
				const string __id = "CRASHLOG_AUTO_REPORT.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "CRASHLOG_AUTO_REPORT.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='DEFAULT_DOWNLOADER_NETWORK_CONFIGURATION']"
		[Register ("DEFAULT_DOWNLOADER_NETWORK_CONFIGURATION")]
		public static global::Com.Solralor.Android.Network.NetworkConfiguration? DefaultDownloaderNetworkConfiguration {
			// Returns the configuration object the Java field currently holds, wrapped as
			// NetworkConfiguration. It returns null when the field holds Java null.
			get {
				const string __id = "DEFAULT_DOWNLOADER_NETWORK_CONFIGURATION.Lcom/solralor/android/network/NetworkConfiguration;";
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.NetworkConfiguration> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "DEFAULT_DOWNLOADER_NETWORK_CONFIGURATION.Lcom/solralor/android/network/NetworkConfiguration;";
				// Passes the managed object's Java peer to the field. The field then refers to
				// that same Java object rather than to a value built here.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='DEFAULT_INTERNAL_SOURCE_SELECTOR_FACTORY']"
		[Register ("DEFAULT_INTERNAL_SOURCE_SELECTOR_FACTORY")]
		public static global::Com.Google.Android.Exoplayer2.Upstream.InternalSourceSelector.IFactory? DefaultInternalSourceSelectorFactory {
			// In the descriptor, $ separates the outer class InternalSourceSelector from its
			// nested Factory type, which is the JNI form for nested types. Managed code sees it as
			// InternalSourceSelector.IFactory.
			get {
				const string __id = "DEFAULT_INTERNAL_SOURCE_SELECTOR_FACTORY.Lcom/google/android/exoplayer2/upstream/InternalSourceSelector$Factory;";
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.InternalSourceSelector.IFactory> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "DEFAULT_INTERNAL_SOURCE_SELECTOR_FACTORY.Lcom/google/android/exoplayer2/upstream/InternalSourceSelector$Factory;";
				// Same local reference handling as the other object setters. The local reference
				// is created here and deleted in finally.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='DEFAULT_KEY_STORE']"
		[Register ("DEFAULT_KEY_STORE")]
		public static global::Com.Solralor.Android.Drm.KeyStore? DefaultKeyStore {
			// This KeyStore lives in the com/solralor/android/drm package. It is a different type
			// from the java.security.KeyStore used by SslKeyStore below, even though the simple
			// names match.
			get {
				const string __id = "DEFAULT_KEY_STORE.Lcom/solralor/android/drm/KeyStore;";
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.KeyStore> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "DEFAULT_KEY_STORE.Lcom/solralor/android/drm/KeyStore;";
				// Stores the drm KeyStore peer in the Java field. Passing null clears the field to
				// Java null.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='DUMMY_SURFACE_MODE']"
		[Register ("DUMMY_SURFACE_MODE")]
		public static int DummySurfaceMode {
			// Int field. Whatever int is stored is passed through unchanged in both directions.
			get {
				const string __id = "DUMMY_SURFACE_MODE.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "DUMMY_SURFACE_MODE.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='ENABLE_AD_SPEED_UP']"
		[Register ("ENABLE_AD_SPEED_UP")]
		public static bool EnableAdSpeedUp {
			// Boolean read through the Z descriptor. The value lives only in the Java static
			// field.
			get {
				const string __id = "ENABLE_AD_SPEED_UP.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "ENABLE_AD_SPEED_UP.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='ENABLE_AUDIO_CODEC_SYNC_INTERACTIONS_WITH_QUEUEING']"
		[Register ("ENABLE_AUDIO_CODEC_SYNC_INTERACTIONS_WITH_QUEUEING")]
		public static bool EnableAudioCodecSyncInteractionsWithQueueing {
			// The audio and video codec queueing switches are separate Java fields. Setting this
			// one does not change EnableVideoCodecSyncInteractionsWithQueueing.
			get {
				const string __id = "ENABLE_AUDIO_CODEC_SYNC_INTERACTIONS_WITH_QUEUEING.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "ENABLE_AUDIO_CODEC_SYNC_INTERACTIONS_WITH_QUEUEING.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='ENABLE_AUDIO_DECODER_FALLBACK']"
		[Register ("ENABLE_AUDIO_DECODER_FALLBACK")]
		public static bool EnableAudioDecoderFallback {
			// Independent of EnableVideoDecoderFallback. Each fallback flag has its own Java field
			// and must be set on its own.
			get {
				const string __id = "ENABLE_AUDIO_DECODER_FALLBACK.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "ENABLE_AUDIO_DECODER_FALLBACK.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='ENABLE_CDM_KEY_STATUS']"
		[Register ("ENABLE_CDM_KEY_STATUS")]
		public static bool EnableCdmKeyStatus {
			// Boolean switch, read and written with the same Z-typed key.
			get {
				const string __id = "ENABLE_CDM_KEY_STATUS.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "ENABLE_CDM_KEY_STATUS.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='ENABLE_CONNECTIVITY_CHECKS']"
		[Register ("ENABLE_CONNECTIVITY_CHECKS")]
		public static bool EnableConnectivityChecks {
			// Independent of ConnectivityCheckPeriodMs and ConnectivityChecker. This property
			// touches only its own boolean field.
			get {
				const string __id = "ENABLE_CONNECTIVITY_CHECKS.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "ENABLE_CONNECTIVITY_CHECKS.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='ENABLE_DASH_EVENT_CALLBACK']"
		[Register ("ENABLE_DASH_EVENT_CALLBACK")]
		public static bool EnableDashEventCallback {
			// Boolean field read. Like the other switches, it holds no managed copy.
			get {
				const string __id = "ENABLE_DASH_EVENT_CALLBACK.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "ENABLE_DASH_EVENT_CALLBACK.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='ENABLE_DRM_FALLBACK']"
		[Register ("ENABLE_DRM_FALLBACK")]
		public static bool EnableDrmFallback {
			// Reads the Java boolean directly. Setting it has no effect on
			// EnableDrmPlaceholderSession or ForceSingleDrmSession, which are separate fields.
			get {
				const string __id = "ENABLE_DRM_FALLBACK.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "ENABLE_DRM_FALLBACK.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='ENABLE_DRM_PLACEHOLDER_SESSION']"
		[Register ("ENABLE_DRM_PLACEHOLDER_SESSION")]
		public static bool EnableDrmPlaceholderSession {
			// Boolean access with the same shape as the neighbouring switches.
			get {
				const string __id = "ENABLE_DRM_PLACEHOLDER_SESSION.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "ENABLE_DRM_PLACEHOLDER_SESSION.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='ENABLE_ERROR_RESPONSE_BODY']"
		[Register ("ENABLE_ERROR_RESPONSE_BODY")]
		public static bool EnableErrorResponseBody {
			// Boolean read of the field named in the key.
			get {
				const string __id = "ENABLE_ERROR_RESPONSE_BODY.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "ENABLE_ERROR_RESPONSE_BODY.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='ENABLE_FATAL_RETRY_MIME_APPLICATION']"
		[Register ("ENABLE_FATAL_RETRY_MIME_APPLICATION")]
		public static bool EnableFatalRetryMimeApplication {
			// Separate from EnableTriggerManifestFallbackMimeApplication. Each switch maps to
			// exactly one Java field.
			get {
				const string __id = "ENABLE_FATAL_RETRY_MIME_APPLICATION.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "ENABLE_FATAL_RETRY_MIME_APPLICATION.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='ENABLE_MAX_REF_FRAME_WORKAROUND']"
		[Register ("ENABLE_MAX_REF_FRAME_WORKAROUND")]
		public static bool EnableMaxRefFrameWorkaround {
			// Boolean field read through JNI each time it is accessed.
			get {
				const string __id = "ENABLE_MAX_REF_FRAME_WORKAROUND.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "ENABLE_MAX_REF_FRAME_WORKAROUND.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='ENABLE_TEXT_WITH_NO_PREFERRED_LANGUAGE']"
		[Register ("ENABLE_TEXT_WITH_NO_PREFERRED_LANGUAGE")]
		public static bool EnableTextWithNoPreferredLanguage {
			// Boolean switch, with no validation in either direction.
			get {
				const string __id = "ENABLE_TEXT_WITH_NO_PREFERRED_LANGUAGE.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "ENABLE_TEXT_WITH_NO_PREFERRED_LANGUAGE.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='ENABLE_TRICK_MODE_TRACK_SWITCH']"
		[Obsolete ("deprecated")]
		[Register ("ENABLE_TRICK_MODE_TRACK_SWITCH")]
		public static bool EnableTrickModeTrackSwitch {
			// The property is marked Obsolete, so any managed read or write of it produces a
			// compiler warning. The accessor still reaches the Java field as usual.
			get {
				const string __id = "ENABLE_TRICK_MODE_TRACK_SWITCH.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "ENABLE_TRICK_MODE_TRACK_SWITCH.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='ENABLE_TRIGGER_MANIFEST_FALLBACK_MIME_APPLICATION']"
		[Register ("ENABLE_TRIGGER_MANIFEST_FALLBACK_MIME_APPLICATION")]
		public static bool EnableTriggerManifestFallbackMimeApplication {
			// Boolean read, independent of the fatal-retry switch above.
			get {
				const string __id = "ENABLE_TRIGGER_MANIFEST_FALLBACK_MIME_APPLICATION.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "ENABLE_TRIGGER_MANIFEST_FALLBACK_MIME_APPLICATION.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='ENABLE_UNSECURE_DECODER_FALLBACK']"
		[Register ("ENABLE_UNSECURE_DECODER_FALLBACK")]
		public static bool EnableUnsecureDecoderFallback {
			// Independent of ForceUnsecuredDecoder further down. The two are different Java
			// fields.
			get {
				const string __id = "ENABLE_UNSECURE_DECODER_FALLBACK.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "ENABLE_UNSECURE_DECODER_FALLBACK.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='ENABLE_VIDEO_CODEC_SYNC_INTERACTIONS_WITH_QUEUEING']"
		[Register ("ENABLE_VIDEO_CODEC_SYNC_INTERACTIONS_WITH_QUEUEING")]
		public static bool EnableVideoCodecSyncInteractionsWithQueueing {
			// Video counterpart of the audio queueing switch above, stored in its own field.
			get {
				const string __id = "ENABLE_VIDEO_CODEC_SYNC_INTERACTIONS_WITH_QUEUEING.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "ENABLE_VIDEO_CODEC_SYNC_INTERACTIONS_WITH_QUEUEING.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='ENABLE_VIDEO_DECODER_FALLBACK']"
		[Register ("ENABLE_VIDEO_DECODER_FALLBACK")]
		public static bool EnableVideoDecoderFallback {
			// Video counterpart of EnableAudioDecoderFallback, stored in its own field.
			get {
				const string __id = "ENABLE_VIDEO_DECODER_FALLBACK.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "ENABLE_VIDEO_DECODER_FALLBACK.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='ENABLE_WORKAROUND_EVERY_VIDEO_FRAME_IS_SYNC_FRAME']"
		[Register ("ENABLE_WORKAROUND_EVERY_VIDEO_FRAME_IS_SYNC_FRAME")]
		public static bool EnableWorkaroundEveryVideoFrameIsSyncFrame {
			// Boolean read whose key matches the long Java field name exactly, as JNI lookups are
			// case-sensitive.
			get {
				const string __id = "ENABLE_WORKAROUND_EVERY_VIDEO_FRAME_IS_SYNC_FRAME.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "ENABLE_WORKAROUND_EVERY_VIDEO_FRAME_IS_SYNC_FRAME.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='FAST_BITRATE_SWITCHING']"
		[Register ("FAST_BITRATE_SWITCHING")]
		public static int FastBitrateSwitching {
			// Stored as a Java int, so callers pass a number rather than true or false.
			get {
				const string __id = "FAST_BITRATE_SWITCHING.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "FAST_BITRATE_SWITCHING.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='FORCE_DRM_LICENSE_PREFETCH']"
		[Register ("FORCE_DRM_LICENSE_PREFETCH")]
		public static bool ForceDrmLicensePrefetch {
			// Boolean read of the field named in the key.
			get {
				const string __id = "FORCE_DRM_LICENSE_PREFETCH.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "FORCE_DRM_LICENSE_PREFETCH.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='FORCE_HDCP_EXCEPTION']"
		[Register ("FORCE_HDCP_EXCEPTION")]
		public static bool ForceHdcpException {
			// Boolean switch. It is separate from HdcpExceptionTimeoutMs, which is a long.
			get {
				const string __id = "FORCE_HDCP_EXCEPTION.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "FORCE_HDCP_EXCEPTION.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='FORCE_IN_STREAM_DRM_INIT_DATA']"
		[Register ("FORCE_IN_STREAM_DRM_INIT_DATA")]
		public static bool ForceInStreamDrmInitData {
			// Boolean read. No managed state is involved.
			get {
				const string __id = "FORCE_IN_STREAM_DRM_INIT_DATA.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "FORCE_IN_STREAM_DRM_INIT_DATA.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='FORCE_REOPEN_ON_HDCP_STATE_CHANGE']"
		[Register ("FORCE_REOPEN_ON_HDCP_STATE_CHANGE")]
		public static bool ForceReopenOnHdcpStateChange {
			// Boolean read of the field named in the key, like its neighbours.
			get {
				const string __id = "FORCE_REOPEN_ON_HDCP_STATE_CHANGE.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "FORCE_REOPEN_ON_HDCP_STATE_CHANGE.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='FORCE_SINGLE_DRM_SESSION']"
		[Register ("FORCE_SINGLE_DRM_SESSION")]
		public static bool ForceSingleDrmSession {
			// Boolean read of the field named in the key.
			get {
				const string __id = "FORCE_SINGLE_DRM_SESSION.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "FORCE_SINGLE_DRM_SESSION.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='FORCE_UNSECURED_DECODER']"
		[Register ("FORCE_UNSECURED_DECODER")]
		public static bool ForceUnsecuredDecoder {
			// Boolean read. It is a separate Java field from EnableUnsecureDecoderFallback.
			get {
				const string __id = "FORCE_UNSECURED_DECODER.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "FORCE_UNSECURED_DECODER.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='FORCE_VIDEO_CODEC_MAX_INPUT_SIZE_UNKNOWN']"
		[Register ("FORCE_VIDEO_CODEC_MAX_INPUT_SIZE_UNKNOWN")]
		public static bool ForceVideoCodecMaxInputSizeUnknown {
			// Boolean read of the field named in the key.
			get {
				const string __id = "FORCE_VIDEO_CODEC_MAX_INPUT_SIZE_UNKNOWN.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "FORCE_VIDEO_CODEC_MAX_INPUT_SIZE_UNKNOWN.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='FORCE_WIDEVINE_L3']"
		[Obsolete ("deprecated")]
		[Register ("FORCE_WIDEVINE_L3")]
		public static bool ForceWidevineL3 {
			// Marked Obsolete like EnableTrickModeTrackSwitch, so using it produces a compiler
			// warning. The field access itself is unchanged.
			get {
				const string __id = "FORCE_WIDEVINE_L3.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "FORCE_WIDEVINE_L3.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='HDCP_EXCEPTION_TIMEOUT_MS']"
		[Register ("HDCP_EXCEPTION_TIMEOUT_MS")]
		public static long HdcpExceptionTimeoutMs {
			// J is the JNI descriptor for a 64-bit Java long, which matches C# long. A value
			// beyond int range, such as 3,000,000,000, passes through without truncation.
			get {
				const string __id = "HDCP_EXCEPTION_TIMEOUT_MS.J";
				return _members.StaticFields.GetInt64Value (__id);
			}
			set {
				// Any long, including zero or a negative value, is stored as given.
				const string __id = "HDCP_EXCEPTION_TIMEOUT_MS.J";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='HDMI_CONNECTION_DELAY_MS']"
		[Register ("HDMI_CONNECTION_DELAY_MS")]
		public static long HdmiConnectionDelayMs {
			// Long field read with GetInt64Value, as its J descriptor requires.
			get {
				const string __id = "HDMI_CONNECTION_DELAY_MS.J";
				return _members.StaticFields.GetInt64Value (__id);
			}
			set {
				const string __id = "HDMI_CONNECTION_DELAY_MS.J";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='HTTP_DATASOURCE_BUILDER']"
		[Register ("HTTP_DATASOURCE_BUILDER")]
		public static global::Com.Solralor.Android.Network.IHttpDataSourceBuilder? HttpDatasourceBuilder {
			// Returns the builder currently held in the Java field, wrapped as
			// IHttpDataSourceBuilder, or null when the field holds Java null.
			get {
				const string __id = "HTTP_DATASOURCE_BUILDER.Lcom/solralor/android/network/HttpDataSourceBuilder;";
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.IHttpDataSourceBuilder> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "HTTP_DATASOURCE_BUILDER.Lcom/solralor/android/network/HttpDataSourceBuilder;";
				// A managed implementation passed here is reached through its Java peer.
				// ToLocalJniHandle supplies a local reference to that peer, which is deleted in
				// finally.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='licenseLoader']"
		[Register ("licenseLoader")]
		public static ILicenseLoader? LicenseLoader {
			// The Java field name is lower camel case, licenseLoader, unlike the upper-case names
			// around it. The key must use that exact spelling. Its descriptor also points to a
			// package one level above com/solralor/android.
			get {
				const string __id = "licenseLoader.Lcom/solralor/LicenseLoader;";
				return global::Java.Lang.Object.GetObject<ILicenseLoader> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "licenseLoader.Lcom/solralor/LicenseLoader;";
				// The stored loader is the same kind of object as the second argument of the Init
				// overload that takes an ILicenseLoader.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='MERGE_VIDEO_TRACKS']"
		[Register ("MERGE_VIDEO_TRACKS")]
		public static bool MergeVideoTracks {
			// Boolean read of the field named in the key.
			get {
				const string __id = "MERGE_VIDEO_TRACKS.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "MERGE_VIDEO_TRACKS.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='PAUSE_ON_HDMI_DISCONNECTED']"
		[Register ("PAUSE_ON_HDMI_DISCONNECTED")]
		public static bool PauseOnHdmiDisconnected {
			// Boolean switch, separate from HdmiConnectionDelayMs.
			get {
				const string __id = "PAUSE_ON_HDMI_DISCONNECTED.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "PAUSE_ON_HDMI_DISCONNECTED.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='PLAYBACK_HD_CONTENT']"
		[Register ("PLAYBACK_HD_CONTENT")]
		public static int PlaybackHdContent {
			// Int field, so callers pass a number and any int is accepted here.
			get {
				const string __id = "PLAYBACK_HD_CONTENT.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "PLAYBACK_HD_CONTENT.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='PLAYER_RELEASE_TIMEOUT_MS']"
		[Register ("PLAYER_RELEASE_TIMEOUT_MS")]
		public static long PlayerReleaseTimeoutMs {
			// Long field read, fetched from Java on every access.
			get {
				const string __id = "PLAYER_RELEASE_TIMEOUT_MS.J";
				return _members.StaticFields.GetInt64Value (__id);
			}
			set {
				const string __id = "PLAYER_RELEASE_TIMEOUT_MS.J";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='PREFERENCE_CODEC_IMPL']"
		[Register ("PREFERENCE_CODEC_IMPL")]
		public static float PreferenceCodecImpl {
			// Float field. Like the PREFERENCE_ fields that follow, it is stored only on the Java
			// side.
			get {
				const string __id = "PREFERENCE_CODEC_IMPL.F";
				return _members.StaticFields.GetSingleValue (__id);
			}
			set {
				const string __id = "PREFERENCE_CODEC_IMPL.F";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='PREFERENCE_CODEC_MIME']"
		[Register ("PREFERENCE_CODEC_MIME")]
		public static float PreferenceCodecMime {
			// Float read of the field named in the key.
			get {
				const string __id = "PREFERENCE_CODEC_MIME.F";
				return _members.StaticFields.GetSingleValue (__id);
			}
			set {
				const string __id = "PREFERENCE_CODEC_MIME.F";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='PREFERENCE_PIXEL_COUNT']"
		[Register ("PREFERENCE_PIXEL_COUNT")]
		public static float PreferencePixelCount {
			// Float read. A large value such as 8294400 is exactly representable as a float,
			// because it is below 2^24. Larger integers would be rounded.
			get {
				const string __id = "PREFERENCE_PIXEL_COUNT.F";
				return _members.StaticFields.GetSingleValue (__id);
			}
			set {
				const string __id = "PREFERENCE_PIXEL_COUNT.F";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='PREFERENCE_TRACK_TYPE']"
		[Register ("PREFERENCE_TRACK_TYPE")]
		public static float PreferenceTrackType {
			// Float read of the field named in the key.
			get {
				const string __id = "PREFERENCE_TRACK_TYPE.F";
				return _members.StaticFields.GetSingleValue (__id);
			}
			set {
				const string __id = "PREFERENCE_TRACK_TYPE.F";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='PRESCAN_DASH_MANIFESTS']"
		[Register ("PRESCAN_DASH_MANIFESTS")]
		public static bool PrescanDashManifests {
			// Boolean read of the field named in the key.
			get {
				const string __id = "PRESCAN_DASH_MANIFESTS.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "PRESCAN_DASH_MANIFESTS.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='RESTORE_SPEED']"
		[Register ("RESTORE_SPEED")]
		public static bool RestoreSpeed {
			// Boolean switch.
			get {
				const string __id = "RESTORE_SPEED.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "RESTORE_SPEED.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='SECONDARY_DISPLAY']"
		[Register ("SECONDARY_DISPLAY")]
		public static int SecondaryDisplay {
			// Int field, passed through unchanged.
			get {
				const string __id = "SECONDARY_DISPLAY.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "SECONDARY_DISPLAY.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='SECURE_SURFACE_VIEW_DISABLED']"
		[Register ("SECURE_SURFACE_VIEW_DISABLED")]
		public static bool SecureSurfaceViewDisabled {
			// Boolean read of the field named in the key.
			get {
				const string __id = "SECURE_SURFACE_VIEW_DISABLED.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "SECURE_SURFACE_VIEW_DISABLED.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='SET_SURFACE_TIMEOUT_MS']"
		[Register ("SET_SURFACE_TIMEOUT_MS")]
		public static long SetSurfaceTimeoutMs {
			// Long field read with the J descriptor, like the other MS-suffixed longs here.
			get {
				const string __id = "SET_SURFACE_TIMEOUT_MS.J";
				return _members.StaticFields.GetInt64Value (__id);
			}
			set {
				const string __id = "SET_SURFACE_TIMEOUT_MS.J";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='SSL_KEY_STORE']"
		[Register ("SSL_KEY_STORE")]
		public static global::Java.Security.KeyStore? SslKeyStore {
			// Uses the standard java.security.KeyStore type, wrapped by the platform binding, not
			// the drm KeyStore above.
			get {
				const string __id = "SSL_KEY_STORE.Ljava/security/KeyStore;";
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyStore> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "SSL_KEY_STORE.Ljava/security/KeyStore;";
				// Stores the platform KeyStore peer in the field. Passing null stores Java null.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='SUBTITLE_PREVIEW_BUILDER']"
		[Register ("SUBTITLE_PREVIEW_BUILDER")]
		public static global::Com.Solralor.Android.Subtitles.ISubtitlesPreviewBuilder? SubtitlePreviewBuilder {
			// Returns the builder held in the field, wrapped as ISubtitlesPreviewBuilder.
			get {
				const string __id = "SUBTITLE_PREVIEW_BUILDER.Lcom/solralor/android/subtitles/SubtitlesPreviewBuilder;";
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Subtitles.ISubtitlesPreviewBuilder> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "SUBTITLE_PREVIEW_BUILDER.Lcom/solralor/android/subtitles/SubtitlesPreviewBuilder;";
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='SYSTEM_STATUS_CALLBACK']"
		[Register ("SYSTEM_STATUS_CALLBACK")]
		public static global::Com.Solralor.Android.PlayerSDK.ISystemStatusCallback? SystemStatusCallback {
			// Typed as the nested ISystemStatusCallback. When the Java object is not backed by a
			// managed implementation, GetObject wraps it in ISystemStatusCallbackInvoker, as named
			// in the interface's Register attribute.
			get {
				const string __id = "SYSTEM_STATUS_CALLBACK.Lcom/solralor/android/PlayerSDK$SystemStatusCallback;";
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.PlayerSDK.ISystemStatusCallback> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "SYSTEM_STATUS_CALLBACK.Lcom/solralor/android/PlayerSDK$SystemStatusCallback;";
				// A managed implementation of ISystemStatusCallback stored here can then be called
				// from Java through the interface's registered handler.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='TRACK_TYPE_PROVIDER']"
		[Register ("TRACK_TYPE_PROVIDER")]
		public static global::Com.Solralor.Android.Player.TrackTypeProvider? TrackTypeProvider {
			// TrackTypeProvider is a class type rather than an interface, so the getter wraps the
			// object as that class.
			get {
				const string __id = "TRACK_TYPE_PROVIDER.Lcom/solralor/android/player/TrackTypeProvider;";
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.TrackTypeProvider> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "TRACK_TYPE_PROVIDER.Lcom/solralor/android/player/TrackTypeProvider;";
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='VIDEO_CODEC_BUFFER_MODE']"
		[Register ("VIDEO_CODEC_BUFFER_MODE")]
		public static int VideoCodecBufferMode {
			// Video counterpart of AudioCodecBufferMode, stored in its own int field.
			get {
				const string __id = "VIDEO_CODEC_BUFFER_MODE.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "VIDEO_CODEC_BUFFER_MODE.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='VIDEO_CODEC_FILTER']"
		[Register ("VIDEO_CODEC_FILTER")]
		public static int VideoCodecFilter {
			// This int is a separate field from VideoFilter, which holds a configuration object.
			get {
				const string __id = "VIDEO_CODEC_FILTER.I";
				return _members.StaticFields.GetInt32Value (__id);
			}
			set {
				const string __id = "VIDEO_CODEC_FILTER.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='VIDEO_FILTER']"
		[Register ("VIDEO_FILTER")]
		public static global::Com.Solralor.Android.Player.VideoFilterConfiguration? VideoFilter {
			// Returns the VideoFilterConfiguration currently held by the field, or null.
			get {
				const string __id = "VIDEO_FILTER.Lcom/solralor/android/player/VideoFilterConfiguration;";
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.VideoFilterConfiguration> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "VIDEO_FILTER.Lcom/solralor/android/player/VideoFilterConfiguration;";
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/field[@name='VIDEO_SIZE_FILTER']"
		[Obsolete ("deprecated")]
		[Register ("VIDEO_SIZE_FILTER")]
		public static global::Android.Graphics.Point? VideoSizeFilter {
			// Marked Obsolete. It reads an android.graphics.Point wrapped by the platform binding.
			get {
				const string __id = "VIDEO_SIZE_FILTER.Landroid/graphics/Point;";
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "VIDEO_SIZE_FILTER.Landroid/graphics/Point;";
				// Stores the Point's Java peer in the field. A later change to that same Java
				// Point object is visible through the field.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, held by _members. The table owns that reference, so
		/// callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static table, so any member lookup the base class performs for an
			// instance resolves against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the Java.Lang.Object machinery which Java class this binding stands for. The
			// runtime compares it with an instance's actual class when routing calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass, which is PlayerSDK itself, as recorded in
			// _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java instance. The transfer value states how the given
		/// handle's ownership is handled. Because it is internal, managed callers cannot construct
		/// the class, and all of its configuration fields and calls are static.
		/// </summary>
		internal PlayerSDK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='getContext' and count(parameter)=0]"
		public static unsafe global::Android.Content.Context? Context {
			// A read-only property that calls the Java static method getContext. There is no field
			// behind it on the managed side.
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				// Read as: no parameters, returning android.content.Context.
				const string __id = "getContext.()Landroid/content/Context;";
				try {
					// The argument pointer is null because the Java method takes no parameters.
					// The call returns a local reference, which GetObject takes over on the next
					// line.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='getDownloadablePlugins' and count(parameter)=0]"
		public static unsafe global::System.Collections.Generic.IList<global::Com.Solralor.Android.Downloader.IDownloadable>? DownloadablePlugins {
			// Wraps the Java getter getDownloadablePlugins. Each read calls Java again rather than
			// reusing an earlier result.
			[Register ("getDownloadablePlugins", "()Ljava/util/List;", "")]
			get {
				const string __id = "getDownloadablePlugins.()Ljava/util/List;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// FromJniHandle turns the returned java.util.List into a managed IList of
					// IDownloadable, taking ownership of the local reference.
					return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Downloader.IDownloadable>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='getDrmLicenseManagerComponents' and count(parameter)=0]"
		public static unsafe global::System.Collections.Generic.ICollection<global::Com.Solralor.Android.Drm.IDrmLicenseManagerComponent> DrmLicenseManagerComponents {
			// Java declares this return as a Collection, not a List, so managed callers get an
			// ICollection without index access.
			[Register ("getDrmLicenseManagerComponents", "()Ljava/util/Collection;", "")]
			get {
				const string __id = "getDrmLicenseManagerComponents.()Ljava/util/Collection;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Android.Runtime.JavaCollection<global::Com.Solralor.Android.Drm.IDrmLicenseManagerComponent>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='getPlayerControllerPlugins' and count(parameter)=0]"
		public static unsafe global::System.Collections.Generic.IList<global::Com.Solralor.Android.Player.IPlayerControllerPlugin>? PlayerControllerPlugins {
			// Calls getPlayerControllerPlugins on each read and converts the java.util.List
			// result.
			[Register ("getPlayerControllerPlugins", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPlayerControllerPlugins.()Ljava/util/List;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.IPlayerControllerPlugin>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='getPlayerPlugins' and count(parameter)=0]"
		public static unsafe global::System.Collections.Generic.IList<global::Com.Solralor.Android.Player.IPlayerPlugin>? PlayerPlugins {
			// Same list-returning pattern, typed to IPlayerPlugin.
			[Register ("getPlayerPlugins", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPlayerPlugins.()Ljava/util/List;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.IPlayerPlugin>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='getPlayerViewPlugins' and count(parameter)=0]"
		public static unsafe global::System.Collections.Generic.IList<global::Com.Solralor.Android.Player.IPlayerViewPlugin>? PlayerViewPlugins {
			// Same list-returning pattern, typed to IPlayerViewPlugin.
			[Register ("getPlayerViewPlugins", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPlayerViewPlugins.()Ljava/util/List;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.IPlayerViewPlugin>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='getPlugins' and count(parameter)=0]"
		public static unsafe global::System.Collections.Generic.ICollection<global::Com.Solralor.Android.Plugin>? Plugins {
			// Returns a Collection of the Plugin class rather than of an interface type. Every
			// read calls Java afresh.
			[Register ("getPlugins", "()Ljava/util/Collection;", "")]
			get {
				const string __id = "getPlugins.()Ljava/util/Collection;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Android.Runtime.JavaCollection<global::Com.Solralor.Android.Plugin>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='getTrackRendererPlugins' and count(parameter)=0]"
		public static unsafe global::System.Collections.Generic.IList<global::Com.Solralor.Android.Player.ITrackRendererPlugin>? TrackRendererPlugins {
			// Same list-returning pattern, typed to ITrackRendererPlugin.
			[Register ("getTrackRendererPlugins", "()Ljava/util/List;", "")]
			get {
				const string __id = "getTrackRendererPlugins.()Ljava/util/List;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.ITrackRendererPlugin>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='getVersion' and count(parameter)=0]"
		public static unsafe string? Version {
			// Calls the Java static getVersion method.
			[Register ("getVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetString turns the returned Java string into a managed string and takes
					// over its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='addLegacyDeviceScreenResolution' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addLegacyDeviceScreenResolution", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void AddLegacyDeviceScreenResolution (string manufacturer, string model)
		{
			// Takes two java.lang.String parameters and returns void, as the trailing V in the
			// descriptor shows.
			const string __id = "addLegacyDeviceScreenResolution.(Ljava/lang/String;Ljava/lang/String;)V";
			// Both Java strings are created before the call, and both are released in the finally
			// block below.
			var native_manufacturer = JNIEnv.NewString (manufacturer);
			var native_model = JNIEnv.NewString (model);
			try {
				// stackalloc places the two-slot argument array on the stack, so it lasts only for
				// this call and needs no freeing. The slot order must match the descriptor's
				// parameter order: manufacturer, then model.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_manufacturer);
				__args [1] = new JniArgumentValue (native_model);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both local references are deleted whether or not the Java method throws.
				JNIEnv.DeleteLocalRef (native_manufacturer);
				JNIEnv.DeleteLocalRef (native_model);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='getPlugin' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("getPlugin", "(Ljava/lang/Class;)Lcom/solralor/android/Plugin;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.solralor.android.Plugin"})]
		public static unsafe Java.Lang.Object? GetPlugin (Java.Lang.Class? pluginClass)
		{
			// The Java method is generic with T bounded by Plugin. The JNI descriptor therefore
			// declares its return type as Plugin.
			const string __id = "getPlugin.(Ljava/lang/Class;)Lcom/solralor/android/Plugin;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null class is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((pluginClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pluginClass).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is wrapped only as Java.Lang.Object. Callers convert it to the plugin
				// type they asked for themselves, for example with JavaCast.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// GC.KeepAlive keeps pluginClass reachable until the JNI call has finished.
				// Otherwise its handle could be released by finalization while Java is still using
				// it.
				GC.KeepAlive (pluginClass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? ctx)
		{
			// The one-argument Init overload, whose descriptor takes only an
			// android.content.Context.
			const string __id = "init.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as a zero handle. Otherwise the context's Java handle
				// is passed directly, without creating a new reference.
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps ctx alive until after the call, for the same reason as in GetPlugin.
				GC.KeepAlive (ctx);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='init' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.solralor.LicenseLoader']]"
		[Register ("init", "(Landroid/content/Context;Lcom/solralor/LicenseLoader;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? ctx, ILicenseLoader? licenseLoader)
		{
			// The two-argument Init overloads differ only in the second parameter type. A call
			// such as Init(ctx, null) is therefore ambiguous between ILicenseLoader and string and
			// will not compile unless the null is cast to one of them.
			const string __id = "init.(Landroid/content/Context;Lcom/solralor/LicenseLoader;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				// Casting to Java.Lang.Object to reach Handle throws InvalidCastException if the
				// ILicenseLoader implementation does not derive from Java.Lang.Object.
				__args [1] = new JniArgumentValue ((licenseLoader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) licenseLoader).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (ctx);
				// Both arguments are kept alive until the Java call returns.
				GC.KeepAlive (licenseLoader);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='init' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("init", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? ctx, string? license)
		{
			// The string-license Init overload. The license is sent as a java.lang.String.
			const string __id = "init.(Landroid/content/Context;Ljava/lang/String;)V";
			// The managed license string is turned into a new Java string before the call.
			var native_license = JNIEnv.NewString (license);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
				__args [1] = new JniArgumentValue (native_license);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The Java string is freed first, then ctx is kept alive up to this point.
				JNIEnv.DeleteLocalRef (native_license);
				GC.KeepAlive (ctx);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='isPluginRegistered' and count(parameter)=1 and parameter[1][@type='com.solralor.android.drm.Drm']]"
		[Register ("isPluginRegistered", "(Lcom/solralor/android/drm/Drm;)Z", "")]
		public static unsafe bool IsPluginRegistered (global::Com.Solralor.Android.Drm.Drm? drm)
		{
			// Only a Drm overload exists for this check, so other plugin kinds cannot be queried
			// through this method.
			const string __id = "isPluginRegistered.(Lcom/solralor/android/drm/Drm;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((drm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drm).Handle);
				// InvokeBooleanMethod returns the Java boolean as a bool directly, so there is no
				// reference to release.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (drm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='register' and count(parameter)=1 and parameter[1][@type='com.solralor.android.downloader.Downloadable']]"
		[Register ("register", "(Lcom/solralor/android/downloader/Downloadable;)V", "")]
		public static unsafe void Register (global::Com.Solralor.Android.Downloader.IDownloadable? plugin)
		{
			// Seven Register overloads follow, one per Java register signature. C# picks among
			// them by the argument's static type at compile time, so an object typed as a more
			// general interface reaches the overload for that interface.
			const string __id = "register.(Lcom/solralor/android/downloader/Downloadable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object throws InvalidCastException for an IDownloadable
				// implementation that does not derive from it.
				__args [0] = new JniArgumentValue ((plugin == null) ? IntPtr.Zero : ((global::Java.Lang.Object) plugin).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (plugin);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='register' and count(parameter)=1 and parameter[1][@type='com.solralor.android.drm.Drm']]"
		[Register ("register", "(Lcom/solralor/android/drm/Drm;)V", "")]
		public static unsafe void Register (global::Com.Solralor.Android.Drm.Drm? drm)
		{
			// Sends the Drm object's handle under the Drm signature. This is the same object type
			// that IsPluginRegistered accepts.
			const string __id = "register.(Lcom/solralor/android/drm/Drm;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((drm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drm).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (drm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='register' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerControllerPlugin']]"
		[Register ("register", "(Lcom/solralor/android/player/PlayerControllerPlugin;)V", "")]
		public static unsafe void Register (global::Com.Solralor.Android.Player.IPlayerControllerPlugin? plugin)
		{
			// Overload for IPlayerControllerPlugin. The registered plugin can be read back through
			// PlayerControllerPlugins.
			const string __id = "register.(Lcom/solralor/android/player/PlayerControllerPlugin;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((plugin == null) ? IntPtr.Zero : ((global::Java.Lang.Object) plugin).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (plugin);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='register' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerPlugin']]"
		[Register ("register", "(Lcom/solralor/android/player/PlayerPlugin;)V", "")]
		public static unsafe void Register (global::Com.Solralor.Android.Player.IPlayerPlugin? plugin)
		{
			// Overload for IPlayerPlugin, with the same handle and KeepAlive handling as its
			// siblings.
			const string __id = "register.(Lcom/solralor/android/player/PlayerPlugin;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((plugin == null) ? IntPtr.Zero : ((global::Java.Lang.Object) plugin).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (plugin);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='register' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerViewPlugin']]"
		[Register ("register", "(Lcom/solralor/android/player/PlayerViewPlugin;)V", "")]
		public static unsafe void Register (global::Com.Solralor.Android.Player.IPlayerViewPlugin? plugin)
		{
			// Overload for IPlayerViewPlugin, with the same handle and KeepAlive handling as its
			// siblings.
			const string __id = "register.(Lcom/solralor/android/player/PlayerViewPlugin;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((plugin == null) ? IntPtr.Zero : ((global::Java.Lang.Object) plugin).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (plugin);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='register' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.TrackRendererPlugin']]"
		[Register ("register", "(Lcom/solralor/android/player/TrackRendererPlugin;)V", "")]
		public static unsafe void Register (global::Com.Solralor.Android.Player.ITrackRendererPlugin? plugin)
		{
			// Overload for ITrackRendererPlugin, with the same handle and KeepAlive handling as
			// its siblings.
			const string __id = "register.(Lcom/solralor/android/player/TrackRendererPlugin;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((plugin == null) ? IntPtr.Zero : ((global::Java.Lang.Object) plugin).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (plugin);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='register' and count(parameter)=1 and parameter[1][@type='com.solralor.android.Plugin']]"
		[Register ("register", "(Lcom/solralor/android/Plugin;)V", "")]
		public static unsafe void Register (global::Com.Solralor.Android.Plugin? plugin)
		{
			// Overload for the Plugin class itself, matching the Collection returned by Plugins.
			const string __id = "register.(Lcom/solralor/android/Plugin;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Plugin exposes Handle on its own type, so no cast to Java.Lang.Object is needed
				// here, unlike the interface overloads.
				__args [0] = new JniArgumentValue ((plugin == null) ? IntPtr.Zero : plugin.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (plugin);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='registerDrmLicenseManagerComponent' and count(parameter)=1 and parameter[1][@type='com.solralor.android.drm.DrmLicenseManagerComponent']]"
		[Register ("registerDrmLicenseManagerComponent", "(Lcom/solralor/android/drm/DrmLicenseManagerComponent;)V", "")]
		public static unsafe void RegisterDrmLicenseManagerComponent (global::Com.Solralor.Android.Drm.IDrmLicenseManagerComponent? component)
		{
			// A separate method name rather than another Register overload. Its components are
			// read back through DrmLicenseManagerComponents.
			const string __id = "registerDrmLicenseManagerComponent.(Lcom/solralor/android/drm/DrmLicenseManagerComponent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((component == null) ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (component);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/method[@name='waitForInitialization' and count(parameter)=0]"
		[Register ("waitForInitialization", "()V", "")]
		public static unsafe void WaitForInitialization ()
		{
			// There are no arguments and no local references, so no try or finally block is
			// needed.
			const string __id = "waitForInitialization.()V";
			// A synchronous JNI call, so the calling thread blocks until the Java method returns.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// The single table for the Java class com/solralor/android/PlayerSDK. It resolves every
		/// field and method key used above. Every static member of PlayerSDK goes through it, while
		/// the nested invoker keeps its own table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/PlayerSDK", typeof (PlayerSDK));

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/interface[@name='PlayerSDK.SystemStatusCallback']"
		[Register ("com/solralor/android/PlayerSDK$SystemStatusCallback", DoNotGenerateAcw=true)]
		internal class ISystemStatusCallbackInvoker : global::Java.Lang.Object, ISystemStatusCallback {

			/// <summary>
			/// The invoker's own table, keyed to the nested Java interface and typed to the
			/// invoker. It is separate from the outer PlayerSDK table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/PlayerSDK$SystemStatusCallback", typeof (ISystemStatusCallbackInvoker));

			/// <summary>
			/// Handle of the interface class. Validate uses it to check that a wrapped object
			/// really implements the interface.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the invoker's table, not the outer class's, so lookups resolve against
				// the interface type.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Unlike the outer class, this returns the instance field class_ref, which the
				// constructor sets to the wrapped object's concrete class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The managed type recorded in the invoker's table, which is
				// ISystemStatusCallbackInvoker.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// An instance field that hides the outer PlayerSDK.class_ref inside this nested class.
			/// It holds a global reference owned by this invoker and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Wraps a handle as ISystemStatusCallback. It reuses an existing managed peer when
			/// there is one, and otherwise goes through this invoker.
			/// </summary>
			public static ISystemStatusCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ISystemStatusCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// For a handle whose object does not implement the interface, the error message
				// names the object's actual Java class next to
				// com.solralor.android.PlayerSDK.SystemStatusCallback.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.PlayerSDK.SystemStatusCallback"));
				// Returns the handle unchanged so that it can feed the base constructor directly.
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The zero check skips the delete when the reference was never created or is
				// already gone.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing the field means a second Dispose call does not delete the same global
				// reference twice.
				this.class_ref = IntPtr.Zero;
				// The invoker's own global reference is released first, then the base class
				// releases the wrapped object's handle.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs as the base constructor's argument. A handle of the wrong type
			/// therefore throws before the base class takes ownership of it.
			/// </summary>
			public ISystemStatusCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference to the concrete class of the wrapped
				// object.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// A local reference is valid only until the current native frame returns. A global
				// reference is made so that later calls to OnSystemStatusCheck can still use the
				// class.
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				// Once the global reference exists, the local one has no further use and is freed
				// right away.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Holds the Java-to-managed delegate, shared by all instances and created on first
			/// use.
			/// </summary>
			static Delegate? cb_onSystemStatusCheck_Z;
#pragma warning disable 0169
			static Delegate GetOnSystemStatusCheck_ZHandler ()
			{
				// The first request creates the delegate, and later requests return the same one.
				// CreateDelegate wraps n_OnSystemStatusCheck_Z so that it can be called from Java.
				if (cb_onSystemStatusCheck_Z == null)
					cb_onSystemStatusCheck_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnSystemStatusCheck_Z);
				return cb_onSystemStatusCheck_Z;
			}

			/// <summary>
			/// The entry point Java calls. It is found through the handler name in the interface
			/// method's Register attribute, not through a direct call.
			/// </summary>
			static void n_OnSystemStatusCheck_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// DoNotTransfer is used because the handle belongs to the JNI call that is in
				// progress, so this wrapper must not delete it.
				global::Com.Solralor.Android.PlayerSDK.ISystemStatusCallback __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.PlayerSDK.ISystemStatusCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Forwards the boolean to the managed object's own implementation of the interface
				// method.
				__this.OnSystemStatusCheck (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for this instance. Zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_onSystemStatusCheck_Z;
			public unsafe void OnSystemStatusCheck (bool p0)
			{
				// The lookup runs against the concrete class in class_ref, with the signature (Z)V
				// for one boolean and a void return. It happens once per invoker instance.
				if (id_onSystemStatusCheck_Z == IntPtr.Zero)
					id_onSystemStatusCheck_Z = JNIEnv.GetMethodID (class_ref, "onSystemStatusCheck", "(Z)V");
				// A one-slot JValue array on the stack carries the boolean argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Calls the Java method on the wrapped object. The calling thread waits until Java
				// returns.
				JNIEnv.CallVoidMethod (Handle, id_onSystemStatusCheck_Z, __args);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/interface[@name='PlayerSDK.SystemStatusCallback']"
		[Register ("com/solralor/android/PlayerSDK$SystemStatusCallback", "", "Com.Solralor.Android.PlayerSDK/ISystemStatusCallbackInvoker")]
		public interface ISystemStatusCallback : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android']/class[@name='PlayerSDK']/interface[@name='PlayerSDK.SystemStatusCallback']/method[@name='onSystemStatusCheck' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("onSystemStatusCheck", "(Z)V", "GetOnSystemStatusCheck_ZHandler:Com.Solralor.Android.PlayerSDK/ISystemStatusCallbackInvoker, SolraLor.Bindings")]
			void OnSystemStatusCheck (bool p0);

		}

	}
}
