/*
 * Exposes a Java listener interface for IPTV playback events to .NET through JNI. The events cover
 * CAS errors and events, missing or corrupted RTP packets, licence updates, native player error
 * codes, network timeouts, first-frame rendering and channel selection. The interface's Register
 * attributes tie each method to a Java name, a JNI signature and a handler on the invoker class.
 * The nested EventDispatcher wraps a Java object built from an Android Handler and a listener, and
 * pushes calls into Java. IIptvAnalyticsListenerInvoker wraps a Java object that implements the
 * interface so .NET code can call it, and its static n_ methods carry calls from Java into a
 * managed implementation. Strings become Java local references that are deleted after each call,
 * while method IDs and callback delegates are looked up once and then cached.
 */
#nullable restore
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Analytics {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/analytics/IptvAnalyticsListener", "", "Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListenerInvoker")]
	public partial interface IIptvAnalyticsListener : global::Android.Runtime.IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Member table for the Java interface type, used here only by the ErrorMsgs getter to read
		/// a static field; the final true marks the type as an interface.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/analytics/IptvAnalyticsListener", typeof (IIptvAnalyticsListener), true);

		/// <summary>
		/// The third Register argument names a static method on the invoker class; it returns the
		/// delegate that Java calls when a managed class implements this interface. The signature
		/// (Ljava/lang/String;)V means one String argument and a void result.
		/// </summary>
		[global::Android.Runtime.Register ("onCasError", "(Ljava/lang/String;)V", "GetOnCasError_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListenerInvoker, SolraLor.Exo.Core.Bindings")]
		void OnCasError (string p0);

		/// <summary>
		/// Signature (ILjava/lang/String;)V takes an int followed by a String, matching the
		/// parameter order here.
		/// </summary>
		[global::Android.Runtime.Register ("onCasEvent", "(ILjava/lang/String;)V", "GetOnCasEvent_ILjava_lang_String_Handler:Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListenerInvoker, SolraLor.Exo.Core.Bindings")]
		void OnCasEvent (int p0, string p1);

		/// <summary>
		/// Takes a String and an android.net.Uri; the Uri crosses as a Java object reference, not
		/// as text.
		/// </summary>
		[global::Android.Runtime.Register ("onCorruptedRtpPacket", "(Ljava/lang/String;Landroid/net/Uri;)V", "GetOnCorruptedRtpPacket_Ljava_lang_String_Landroid_net_Uri_Handler:Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListenerInvoker, SolraLor.Exo.Core.Bindings")]
		void OnCorruptedRtpPacket (string p0, global::Android.Net.Uri p1);

		/// <summary>
		/// In (Ljava/lang/String;JLjava/lang/String;)V, J is a Java long, so the middle argument
		/// maps to a C# long.
		/// </summary>
		[global::Android.Runtime.Register ("onLicenceInfoUpdate", "(Ljava/lang/String;JLjava/lang/String;)V", "GetOnLicenceInfoUpdate_Ljava_lang_String_JLjava_lang_String_Handler:Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListenerInvoker, SolraLor.Exo.Core.Bindings")]
		void OnLicenceInfoUpdate (string p0, long p1, string p2);

		[global::Android.Runtime.Register ("onMissingRtpPacket", "(I)V", "GetOnMissingRtpPacket_IHandler:Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListenerInvoker, SolraLor.Exo.Core.Bindings")]
		void OnMissingRtpPacket (int p0);

		[global::Android.Runtime.Register ("onNativePlayerErrorCode", "(I)V", "GetOnNativePlayerErrorCode_IHandler:Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListenerInvoker, SolraLor.Exo.Core.Bindings")]
		void OnNativePlayerErrorCode (int p0);

		[global::Android.Runtime.Register ("onNetworkTimeout", "()V", "GetOnNetworkTimeoutHandler:Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListenerInvoker, SolraLor.Exo.Core.Bindings")]
		void OnNetworkTimeout ();

		/// <summary>
		/// Signature (J)V carries one Java long.
		/// </summary>
		[global::Android.Runtime.Register ("onRenderedFirstFrame", "(J)V", "GetOnRenderedFirstFrame_JHandler:Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListenerInvoker, SolraLor.Exo.Core.Bindings")]
		void OnRenderedFirstFrame (long p0);

		[global::Android.Runtime.Register ("onUserSelectedChannel", "(J)V", "GetOnUserSelectedChannel_JHandler:Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListenerInvoker, SolraLor.Exo.Core.Bindings")]
		void OnUserSelectedChannel (long p0);

		/// <summary>
		/// Reads the Java static field errorMsgs, a String array, on every access; nothing is
		/// cached on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("errorMsgs")]
		public static global::System.Collections.Generic.IList<string>? ErrorMsgs {
			get {
				// Field lookup key in the form name.signature, where [Ljava/lang/String; is the
				// JNI type of String[].
				const string __id = "errorMsgs.[Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to the conversion, so it is released
				// there and not leaked; the trailing ! only silences the nullable warning and adds
				// no runtime check.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("com/google/android/exoplayer2/analytics/IptvAnalyticsListener$EventDispatcher", DoNotGenerateAcw=true)]
		public sealed partial class EventDispatcher : global::Java.Lang.Object {

			/// <summary>
			/// A separate member table for the nested Java class; JNI names a nested class with $
			/// between outer and inner names.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/analytics/IptvAnalyticsListener$EventDispatcher", typeof (EventDispatcher));

			/// <summary>
			/// JNI class handle for the Java class; new hides the member of the same name on the
			/// base type.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the Java.Lang.Object base this class's member table, so the InstanceMethods
			/// calls below resolve against this class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle and managed type that the Java.Lang.Object base uses for this peer
			/// type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer says whether this wrapper takes over the
			/// given reference.
			/// </summary>
			internal EventDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "(Landroid/os/Handler;Lcom/google/android/exoplayer2/analytics/IptvAnalyticsListener;)V", "")]
			public unsafe EventDispatcher (global::Android.OS.Handler? handler, global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener? listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means a Java instance is already bound to this peer, so
				// creating another would orphan it.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null handler or listener is passed to Java as a null reference.
					__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
					__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
					// StartCreateInstance begins creating the Java object; SetHandle then binds
					// that reference to this peer and takes ownership of the local reference, and
					// FinishCreateInstance completes construction with the same arguments. The
					// three calls must stay in this order.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Handler;Lcom/google/android/exoplayer2/analytics/IptvAnalyticsListener;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Handler;Lcom/google/android/exoplayer2/analytics/IptvAnalyticsListener;)V", this, __args);
				} finally {
					// Keeps the managed wrappers alive until the constructor call has finished
					// using their raw handles; otherwise they could be collected mid-call.
					global::System.GC.KeepAlive (handler);
					global::System.GC.KeepAlive (listener);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.analytics']/class[@name='IptvAnalyticsListener.EventDispatcher']/method[@name='onCasError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onCasError", "(Ljava/lang/String;)V", "")]
			public unsafe void OnCasError (string? error)
			{
				// Creates a Java string local reference for the call; the finally block deletes it
				// even if the Java method throws.
				IntPtr native_error = JNIEnv.NewString (error);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_error);
					// Dispatches by the name.signature key on the wrapped Java object.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("onCasError.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_error);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.analytics']/class[@name='IptvAnalyticsListener.EventDispatcher']/method[@name='onCasEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onCasEvent", "(ILjava/lang/String;)V", "")]
			public unsafe void OnCasEvent (int eventId, string? eventStr)
			{
				// Only the String needs a Java reference; the int is passed by value.
				IntPtr native_eventStr = JNIEnv.NewString (eventStr);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Argument slots follow the JNI signature order: the int first, then the
					// String.
					__args [0] = new JniArgumentValue (eventId);
					__args [1] = new JniArgumentValue (native_eventStr);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("onCasEvent.(ILjava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_eventStr);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.analytics']/class[@name='IptvAnalyticsListener.EventDispatcher']/method[@name='onCorruptedRtpPacket' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.net.Uri']]"
			[global::Android.Runtime.Register ("onCorruptedRtpPacket", "(Ljava/lang/String;Landroid/net/Uri;)V", "")]
			public unsafe void OnCorruptedRtpPacket (string? error, global::Android.Net.Uri? uri)
			{
				IntPtr native_error = JNIEnv.NewString (error);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_error);
					// A null uri is sent as a null reference; otherwise its existing handle is
					// passed without creating a new reference.
					__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("onCorruptedRtpPacket.(Ljava/lang/String;Landroid/net/Uri;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_error);
					// Keeps uri reachable until after the call that used its handle.
					global::System.GC.KeepAlive (uri);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.analytics']/class[@name='IptvAnalyticsListener.EventDispatcher']/method[@name='onLicenceInfoUpdate' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onLicenceInfoUpdate", "(Ljava/lang/String;JLjava/lang/String;)V", "")]
			public unsafe void OnLicenceInfoUpdate (string? type, long duration, string? lic)
			{
				// Both strings are converted before the try block, and both local references are
				// deleted in finally.
				IntPtr native_type = JNIEnv.NewString (type);
				IntPtr native_lic = JNIEnv.NewString (lic);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_type);
					// The long sits between the two strings, as in the J slot of the signature.
					__args [1] = new JniArgumentValue (duration);
					__args [2] = new JniArgumentValue (native_lic);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("onLicenceInfoUpdate.(Ljava/lang/String;JLjava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_type);
					JNIEnv.DeleteLocalRef (native_lic);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.analytics']/class[@name='IptvAnalyticsListener.EventDispatcher']/method[@name='onMissingRtpPacket' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("onMissingRtpPacket", "(I)V", "")]
			public unsafe void OnMissingRtpPacket (int sequenceNumber)
			{
				// Only a primitive argument, so there is no reference to free and no try/finally.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (sequenceNumber);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onMissingRtpPacket.(I)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.analytics']/class[@name='IptvAnalyticsListener.EventDispatcher']/method[@name='onNativePlayerErrorCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("onNativePlayerErrorCode", "(I)V", "")]
			public unsafe void OnNativePlayerErrorCode (int errorCode)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (errorCode);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onNativePlayerErrorCode.(I)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.analytics']/class[@name='IptvAnalyticsListener.EventDispatcher']/method[@name='onNetworkTimeout' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onNetworkTimeout", "()V", "")]
			public unsafe void OnNetworkTimeout ()
			{
				// With signature ()V no argument array is needed, so null is passed.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onNetworkTimeout.()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.analytics']/class[@name='IptvAnalyticsListener.EventDispatcher']/method[@name='onRenderedFirstFrame' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onRenderedFirstFrame", "()V", "")]
			public unsafe void OnRenderedFirstFrame ()
			{
				// Registered with signature ()V, so no argument array is built.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onRenderedFirstFrame.()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.analytics']/class[@name='IptvAnalyticsListener.EventDispatcher']/method[@name='onUserSelectedChannel' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onUserSelectedChannel", "()V", "")]
			public unsafe void OnUserSelectedChannel ()
			{
				// Registered with signature ()V, so no argument array is built.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onUserSelectedChannel.()V", this, null);
			}

		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.analytics']/interface[@name='IptvAnalyticsListener']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/analytics/IptvAnalyticsListener", DoNotGenerateAcw=true)]
	internal partial class IIptvAnalyticsListenerInvoker : global::Java.Lang.Object, IIptvAnalyticsListener {
		/// <summary>
		/// Member table for the invoker, keyed on the same Java interface name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/analytics/IptvAnalyticsListener", typeof (IIptvAnalyticsListenerInvoker));

		/// <summary>
		/// Class handle of the Java interface itself; Validate tests incoming objects against it.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the instance field class_ref, the actual runtime class of the wrapped object,
		/// not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own Java class, owned by this invoker; method
		/// IDs are resolved against it and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle as the interface type; new hides the base
		/// GetObject.
		/// </summary>
		public static new IIptvAnalyticsListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IIptvAnalyticsListener> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base constructor argument, so a handle to an object that does not
		/// implement the interface throws InvalidCastException before the base constructor binds
		/// it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.analytics.IptvAnalyticsListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference at most once; zeroing it afterwards makes a repeated
			// Dispose do nothing.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IIptvAnalyticsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid for the current JNI
			// frame, so it is promoted to a global reference and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate that Java calls for onCasError; it is shared by all instances because it
		/// is static.
		/// </summary>
		static Delegate? cb_onCasError_Ljava_lang_String_;
		/// <summary>
		/// Handler named in the interface's Register attribute; it builds the native wrapper
		/// delegate on first request and returns the same one afterwards.
		/// </summary>
		static Delegate GetOnCasError_Ljava_lang_String_Handler ()
		{
			if (cb_onCasError_Ljava_lang_String_ == null)
				cb_onCasError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCasError_Ljava_lang_String_);
			return cb_onCasError_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: finds the managed implementation for native__this, converts the
		/// Java string, and calls the interface method. DoNotTransfer is used because JNI owns
		/// references passed into a native method.
		/// </summary>
		static void n_OnCasError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCasError (p0);
		}

		/// <summary>
		/// Method ID cached per instance; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onCasError_Ljava_lang_String_;
		public unsafe void OnCasError (string? p0)
		{
			// Looked up on class_ref, the wrapped object's runtime class, on the first call only.
			if (id_onCasError_Ljava_lang_String_ == IntPtr.Zero)
				id_onCasError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onCasError", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// A virtual call, so the Java object's own implementation runs.
			JNIEnv.CallVoidMethod  (Handle, id_onCasError_Ljava_lang_String_, __args);
			// The string's local reference is deleted after the call; a null string adds no
			// reference to free.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onCasEvent_ILjava_lang_String_;
		static Delegate GetOnCasEvent_ILjava_lang_String_Handler ()
		{
			if (cb_onCasEvent_ILjava_lang_String_ == null)
				cb_onCasEvent_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnCasEvent_ILjava_lang_String_);
			return cb_onCasEvent_ILjava_lang_String_;
		}

		/// <summary>
		/// The int arrives by value and needs no conversion; only the jstring is converted.
		/// </summary>
		static void n_OnCasEvent_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnCasEvent (p0, p1);
		}

		IntPtr id_onCasEvent_ILjava_lang_String_;
		public unsafe void OnCasEvent (int p0, string? p1)
		{
			if (id_onCasEvent_ILjava_lang_String_ == IntPtr.Zero)
				id_onCasEvent_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onCasEvent", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onCasEvent_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_onCorruptedRtpPacket_Ljava_lang_String_Landroid_net_Uri_;
		static Delegate GetOnCorruptedRtpPacket_Ljava_lang_String_Landroid_net_Uri_Handler ()
		{
			if (cb_onCorruptedRtpPacket_Ljava_lang_String_Landroid_net_Uri_ == null)
				cb_onCorruptedRtpPacket_Ljava_lang_String_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCorruptedRtpPacket_Ljava_lang_String_Landroid_net_Uri_);
			return cb_onCorruptedRtpPacket_Ljava_lang_String_Landroid_net_Uri_;
		}

		static void n_OnCorruptedRtpPacket_Ljava_lang_String_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Uri handle is wrapped as a managed Android.Net.Uri without taking ownership of
			// the caller's reference.
			global::Android.Net.Uri? p1 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnCorruptedRtpPacket (p0, p1);
		}

		IntPtr id_onCorruptedRtpPacket_Ljava_lang_String_Landroid_net_Uri_;
		public unsafe void OnCorruptedRtpPacket (string? p0, global::Android.Net.Uri? p1)
		{
			if (id_onCorruptedRtpPacket_Ljava_lang_String_Landroid_net_Uri_ == IntPtr.Zero)
				id_onCorruptedRtpPacket_Ljava_lang_String_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "onCorruptedRtpPacket", "(Ljava/lang/String;Landroid/net/Uri;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// Passes the Uri's existing handle, or a null reference when p1 is null.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onCorruptedRtpPacket_Ljava_lang_String_Landroid_net_Uri_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onLicenceInfoUpdate_Ljava_lang_String_JLjava_lang_String_;
		static Delegate GetOnLicenceInfoUpdate_Ljava_lang_String_JLjava_lang_String_Handler ()
		{
			if (cb_onLicenceInfoUpdate_Ljava_lang_String_JLjava_lang_String_ == null)
				cb_onLicenceInfoUpdate_Ljava_lang_String_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_V) n_OnLicenceInfoUpdate_Ljava_lang_String_JLjava_lang_String_);
			return cb_onLicenceInfoUpdate_Ljava_lang_String_JLjava_lang_String_;
		}

		/// <summary>
		/// The long p1 passes straight through; the two jstrings are each converted to managed
		/// strings.
		/// </summary>
		static void n_OnLicenceInfoUpdate_Ljava_lang_String_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnLicenceInfoUpdate (p0, p1, p2);
		}

		IntPtr id_onLicenceInfoUpdate_Ljava_lang_String_JLjava_lang_String_;
		public unsafe void OnLicenceInfoUpdate (string? p0, long p1, string? p2)
		{
			if (id_onLicenceInfoUpdate_Ljava_lang_String_JLjava_lang_String_ == IntPtr.Zero)
				id_onLicenceInfoUpdate_Ljava_lang_String_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLicenceInfoUpdate", "(Ljava/lang/String;JLjava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two Java strings are created here, and both are deleted after the call.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_onLicenceInfoUpdate_Ljava_lang_String_JLjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate? cb_onMissingRtpPacket_I;
		static Delegate GetOnMissingRtpPacket_IHandler ()
		{
			if (cb_onMissingRtpPacket_I == null)
				cb_onMissingRtpPacket_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnMissingRtpPacket_I);
			return cb_onMissingRtpPacket_I;
		}

		/// <summary>
		/// Only a primitive argument, so the peer lookup is the only conversion.
		/// </summary>
		static void n_OnMissingRtpPacket_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMissingRtpPacket (p0);
		}

		IntPtr id_onMissingRtpPacket_I;
		public unsafe void OnMissingRtpPacket (int p0)
		{
			if (id_onMissingRtpPacket_I == IntPtr.Zero)
				id_onMissingRtpPacket_I = JNIEnv.GetMethodID (class_ref, "onMissingRtpPacket", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onMissingRtpPacket_I, __args);
		}

		static Delegate? cb_onNativePlayerErrorCode_I;
		static Delegate GetOnNativePlayerErrorCode_IHandler ()
		{
			if (cb_onNativePlayerErrorCode_I == null)
				cb_onNativePlayerErrorCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnNativePlayerErrorCode_I);
			return cb_onNativePlayerErrorCode_I;
		}

		/// <summary>
		/// The int error code is passed on unchanged to the managed implementation.
		/// </summary>
		static void n_OnNativePlayerErrorCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNativePlayerErrorCode (p0);
		}

		IntPtr id_onNativePlayerErrorCode_I;
		public unsafe void OnNativePlayerErrorCode (int p0)
		{
			if (id_onNativePlayerErrorCode_I == IntPtr.Zero)
				id_onNativePlayerErrorCode_I = JNIEnv.GetMethodID (class_ref, "onNativePlayerErrorCode", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onNativePlayerErrorCode_I, __args);
		}

		static Delegate? cb_onNetworkTimeout;
		static Delegate GetOnNetworkTimeoutHandler ()
		{
			if (cb_onNetworkTimeout == null)
				cb_onNetworkTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnNetworkTimeout);
			return cb_onNetworkTimeout;
		}

		/// <summary>
		/// No arguments to convert; only the peer is resolved.
		/// </summary>
		static void n_OnNetworkTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNetworkTimeout ();
		}

		IntPtr id_onNetworkTimeout;
		public unsafe void OnNetworkTimeout ()
		{
			if (id_onNetworkTimeout == IntPtr.Zero)
				id_onNetworkTimeout = JNIEnv.GetMethodID (class_ref, "onNetworkTimeout", "()V");
			// Uses the CallVoidMethod overload without an argument array, since the signature is
			// ()V.
			JNIEnv.CallVoidMethod (Handle, id_onNetworkTimeout);
		}

		static Delegate? cb_onRenderedFirstFrame_J;
		static Delegate GetOnRenderedFirstFrame_JHandler ()
		{
			if (cb_onRenderedFirstFrame_J == null)
				cb_onRenderedFirstFrame_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnRenderedFirstFrame_J);
			return cb_onRenderedFirstFrame_J;
		}

		/// <summary>
		/// The Java long arrives as a C# long and is forwarded unchanged.
		/// </summary>
		static void n_OnRenderedFirstFrame_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRenderedFirstFrame (p0);
		}

		IntPtr id_onRenderedFirstFrame_J;
		/// <summary>
		/// Calls the wrapped Java object with one long argument; no references are created, so none
		/// are freed.
		/// </summary>
		public unsafe void OnRenderedFirstFrame (long p0)
		{
			if (id_onRenderedFirstFrame_J == IntPtr.Zero)
				id_onRenderedFirstFrame_J = JNIEnv.GetMethodID (class_ref, "onRenderedFirstFrame", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onRenderedFirstFrame_J, __args);
		}

		static Delegate? cb_onUserSelectedChannel_J;
		static Delegate GetOnUserSelectedChannel_JHandler ()
		{
			if (cb_onUserSelectedChannel_J == null)
				cb_onUserSelectedChannel_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnUserSelectedChannel_J);
			return cb_onUserSelectedChannel_J;
		}

		/// <summary>
		/// The Java long arrives as a C# long and is forwarded unchanged.
		/// </summary>
		static void n_OnUserSelectedChannel_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Analytics.IIptvAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUserSelectedChannel (p0);
		}

		IntPtr id_onUserSelectedChannel_J;
		/// <summary>
		/// Like OnRenderedFirstFrame, the method ID is cached on first use and the single long is
		/// passed by value.
		/// </summary>
		public unsafe void OnUserSelectedChannel (long p0)
		{
			if (id_onUserSelectedChannel_J == IntPtr.Zero)
				id_onUserSelectedChannel_J = JNIEnv.GetMethodID (class_ref, "onUserSelectedChannel", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUserSelectedChannel_J, __args);
		}

	}
}
