/*
 * Exposes a Java crash-logging class to C# as static methods that forward each call across JNI to
 * the matching Java static method. Each method builds a small argument array on the stack and
 * fills it with raw handles: existing Java objects pass their handle, and managed strings become
 * fresh JNI local references. It then invokes the Java method by a name-plus-signature id through
 * one shared peer-members table and, in a finally block, releases what it created or keeps the
 * passed wrappers alive. The type-level overrides all read that same static table, so every lookup
 * resolves against the one Java class. The string constants are C# const values, so they are
 * copied into calling assemblies at build time.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Analytics
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']"
	[global::Android.Runtime.Register("com/solralor/analytics/Crashlog", DoNotGenerateAcw=true)]
	public sealed class Crashlog : global::Java.Lang.Object {

		/// <summary>
		/// Built once during type initialization and shared by every member. It pairs the JNI class
		/// name with the managed Crashlog type, and all static method calls below resolve their ids
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/analytics/Crashlog", typeof (Crashlog));

		/// <summary>
		/// Uses new to hide the base class member of the same name. It returns the raw class handle
		/// from the shared table, not a separate lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle belongs to the peer type held by _members, so callers should not
				// delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes the base Java.Lang.Object machinery resolve members
		/// against this Java class instead of java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Some JNI field values look like invalid C# identifiers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold overrides come from the same table, so the Java class and the managed
		/// type reported to the base class always stay paired.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Some JNI field values look like invalid C# identifiers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Some JNI field values look like invalid C# identifiers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps a Java reference that already exists, and transfer tells the runtime who owns
		/// that handle. There is no public constructor, so managed code cannot create new Java
		/// instances through this type.
		/// </summary>
		internal Crashlog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/field[@name='KEY_ASSET_ID']"
		[global::Android.Runtime.Register ("KEY_ASSET_ID")]
		 public const string KeyAssetId = "CL-DRM-AssetID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/field[@name='KEY_AUDIO_BITRATE']"
		[global::Android.Runtime.Register ("KEY_AUDIO_BITRATE")]
		 public const string KeyAudioBitrate = "CL-Playback-Audio-Bitrate";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/field[@name='KEY_AUDIO_DRM']"
		[global::Android.Runtime.Register ("KEY_AUDIO_DRM")]
		 public const string KeyAudioDrm = "CL-DRM-Audio-Type";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/field[@name='KEY_DEVICE_SECURITY_LEVEL']"
		[global::Android.Runtime.Register ("KEY_DEVICE_SECURITY_LEVEL")]
		 public const string KeyDeviceSecurityLevel = "CL-DRM-Device-Level";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/field[@name='KEY_DISPLAY_COUNT']"
		[global::Android.Runtime.Register ("KEY_DISPLAY_COUNT")]
		 public const string KeyDisplayCount = "CL-Display-Count";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/field[@name='KEY_DISPLAY_REMOTE']"
		[global::Android.Runtime.Register ("KEY_DISPLAY_REMOTE")]
		 public const string KeyDisplayRemote = "CL-Display-Remote";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/field[@name='KEY_DISPLAY_SECURE']"
		[global::Android.Runtime.Register ("KEY_DISPLAY_SECURE")]
		 public const string KeyDisplaySecure = "CL-Display-Secure";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/field[@name='KEY_DISPLAY_SETTING']"
		[global::Android.Runtime.Register ("KEY_DISPLAY_SETTING")]
		 public const string KeyDisplaySetting = "CL-Display-Setting";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/field[@name='KEY_DRM']"
		[global::Android.Runtime.Register ("KEY_DRM")]
		 public const string KeyDrm = "CL-DRM-Type";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/field[@name='KEY_DRM_URL']"
		[global::Android.Runtime.Register ("KEY_DRM_URL")]
		 public const string KeyDrmUrl = "CL-DRM-URL";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/field[@name='KEY_OFFLINE_ID']"
		[global::Android.Runtime.Register ("KEY_OFFLINE_ID")]
		 public const string KeyOfflineId = "CL-DRM-Offline-Id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/field[@name='KEY_POSITION']"
		[global::Android.Runtime.Register ("KEY_POSITION")]
		 public const string KeyPosition = "CL-Playback-PositionMS";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/field[@name='KEY_PRESENTATION_DISPLAY_COUNT']"
		[global::Android.Runtime.Register ("KEY_PRESENTATION_DISPLAY_COUNT")]
		 public const string KeyPresentationDisplayCount = "CL-Presentation-Display-Count";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/field[@name='KEY_REQUEST_ID']"
		[global::Android.Runtime.Register ("KEY_REQUEST_ID")]
		 public const string KeyRequestId = "CL-DRM-RequestID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/field[@name='KEY_STATE']"
		[global::Android.Runtime.Register ("KEY_STATE")]
		 public const string KeyState = "CL-Playback-State";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/field[@name='KEY_URL']"
		[global::Android.Runtime.Register ("KEY_URL")]
		 public const string KeyUrl = "CL-Playback-URL";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/field[@name='KEY_VARIANT_ID']"
		[global::Android.Runtime.Register ("KEY_VARIANT_ID")]
		 public const string KeyVariantId = "CL-DRM-VariantID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/field[@name='KEY_VERSION']"
		[global::Android.Runtime.Register ("KEY_VERSION")]
		 public const string KeyVersion = "CL-SDK-Version";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/field[@name='KEY_VIDEO_BITRATE']"
		[global::Android.Runtime.Register ("KEY_VIDEO_BITRATE")]
		 public const string KeyVideoBitrate = "CL-Playback-Video-Bitrate";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/field[@name='KEY_VIDEO_SIZE']"
		[global::Android.Runtime.Register ("KEY_VIDEO_SIZE")]
		 public const string KeyVideoSize = "CL-Playback-Video";

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/method[@name='addReporter' and count(parameter)=1 and parameter[1][@type='com.solralor.analytics.CrashReporter']]"
		[global::Android.Runtime.Register ("addReporter", "(Lcom/solralor/analytics/CrashReporter;)V", "")]
		public unsafe static void AddReporter (global::Com.Solralor.Analytics.ICrashReporter? connection)
		{
			// The id is the Java method name, a dot, then its JNI signature. It must match the
			// Java declaration exactly or the method lookup fails at call time.
			const string __id = "addReporter.(Lcom/solralor/analytics/CrashReporter;)V";
			try {
				// Stack memory holds the one argument slot and is released when the method
				// returns, so no heap allocation happens per call.
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// A null connection is sent as IntPtr.Zero, which Java receives as null. The cast
				// means the interface implementation must derive from Java.Lang.Object, otherwise
				// the cast throws InvalidCastException before any JNI call is made.
				__w [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __w);
			} finally {
				// Keeps the managed wrapper reachable until the call has returned, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/method[@name='log' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("log", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe static void Log (string? tag, string? message)
		{
			// Same id format as above. This one is paired with the two-string signature, so it
			// cannot reach the set overloads that share that signature.
			const string __id = "log.(Ljava/lang/String;Ljava/lang/String;)V";
			// Both local references are created before the try block, so the finally block only
			// ever deletes references that exist.
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				// The order of the slots must follow the Java parameter order: tag first, then
				// message.
				__w [0] = new JniArgumentValue (native_tag);
				__w [1] = new JniArgumentValue (native_message);
				_members.StaticMethods.InvokeVoidMethod (__id, __w);
			} finally {
				// Local references stay alive until the thread returns to Java, and the JNI local
				// reference table is finite. Deleting them here keeps repeated logging from
				// filling that table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/method[@name='report' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("report", "(Ljava/lang/Throwable;)V", "")]
		public unsafe static void Report (global::Java.Lang.Throwable? exception)
		{
			// Takes a Java Throwable rather than a .NET exception. A plain System.Exception would
			// have to be wrapped in a Java Throwable first.
			const string __id = "report.(Ljava/lang/Throwable;)V";
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				// The cast to the parameter's own type has no effect. Only the null check changes
				// the value, turning null into IntPtr.Zero.
				__w [0] = new JniArgumentValue ((exception == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __w);
			} finally {
				// Keeps the exception wrapper alive through the call for the same reason as in
				// AddReporter.
				GC.KeepAlive (exception);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("set", "(Ljava/lang/String;Z)V", "")]
		public unsafe static void Set (string? key, bool value)
		{
			// C# picks the set overload from the argument's compile-time type. Set("k", true)
			// lands here, Set("k", 3) goes to the int overload, and Set("k", 3L) goes to the
			// double overload because long converts implicitly to double but not to int.
			const string __id = "set.(Ljava/lang/String;Z)V";
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				__w [0] = new JniArgumentValue (native_key);
				// The bool is passed as a JNI boolean value directly, so no reference is created
				// and only the key needs cleanup.
				__w [1] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __w);
			} finally {
				// Only the key is a local reference here, so it is the only one deleted.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("set", "(Ljava/lang/String;D)V", "")]
		public unsafe static void Set (string? key, double value)
		{
			// The D in the signature is the JNI code for double. A float argument widens to double
			// and arrives here as well.
			const string __id = "set.(Ljava/lang/String;D)V";
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				__w [0] = new JniArgumentValue (native_key);
				// The double is sent by value in the second slot. Its exact bits, including NaN or
				// infinity, are passed to Java unchanged.
				__w [1] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __w);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("set", "(Ljava/lang/String;I)V", "")]
		public unsafe static void Set (string? key, int value)
		{
			const string __id = "set.(Ljava/lang/String;I)V";
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				__w [0] = new JniArgumentValue (native_key);
				// The int is passed by value, so a value such as int.MaxValue reaches Java
				// unchanged; no range check is applied on this side.
				__w [1] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __w);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.analytics']/class[@name='Crashlog']/method[@name='set' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("set", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe static void Set (string? key, string? value)
		{
			// This is the only set overload where both arguments need local references. An integer
			// stored as text, such as Set("k", "42"), comes through here as a string, not as a
			// number.
			const string __id = "set.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			// Converted before the try block, like the key, so the finally block can delete both
			// references unconditionally.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __w = stackalloc JniArgumentValue [2];
				__w [0] = new JniArgumentValue (native_key);
				__w [1] = new JniArgumentValue (native_value);
				// All four set overloads share the Java name set. Only the signature part of the
				// id selects which Java overload runs.
				_members.StaticMethods.InvokeVoidMethod (__id, __w);
			} finally {
				// Both references are deleted after the call, whether it succeeded or threw,
				// matching the cleanup pattern used in Log.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
