/*
 * Lets managed code call a Java object that implements the ZenrotraMonitor interface through
 * IZenrotraMonitor, and holds the static callbacks Java uses to reach a managed implementation.
 * The constructor first checks the handle, then keeps a global reference to the object's runtime
 * class in class_ref. Each outgoing call looks up its JNI method ID against that class once,
 * caches it in an instance field, and invokes it on Handle. Incoming calls arrive through the n_
 * methods, which wrap the raw JNI references without taking ownership and forward to the interface
 * method. Dispose releases the class reference before the base peer is torn down.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='ZenrotraMonitor']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/ZenrotraMonitor", DoNotGenerateAcw=true)]
	internal class IZenrotraMonitorInvoker : Java.Lang.Object, IZenrotraMonitor {
		/// <summary>
		/// Handle of the interface class itself, resolved from _members. Validate uses it for the
		/// instance-of check; class_ref, by contrast, is the concrete object's class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes the member table tied to the ZenrotraMonitor interface name and this invoker
		/// type.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike java_class_ref, this reports the concrete runtime class captured in the
		/// constructor, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor sets it, every
		/// GetMethodID lookup uses it, and Dispose zeroes it; zero means no reference is held.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns a managed peer for the handle, typed as IZenrotraMonitor; transfer says whether
		/// the caller's reference is handed over.
		/// </summary>
		public static IZenrotraMonitor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IZenrotraMonitor> (handle, transfer);
		}

		/// <summary>
		/// This runs inside the base-constructor argument list. A handle whose object does not
		/// implement ZenrotraMonitor throws InvalidCastException before any peer exists or ownership
		/// of the handle is taken.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// GetClassNameFromInstance is called only on the failure path, to name the object's
			// actual Java class in the message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.ZenrotraMonitor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after the delete, so a second Dispose call finds zero and does
			// not release the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base dispose runs last, so the peer's own handle is released after the class
			// reference.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs in the base-constructor argument list, so by the time this body executes,
		/// Handle is known to be a ZenrotraMonitor instance.
		/// </summary>
		public IZenrotraMonitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame. It is
			// promoted to a global reference so later calls can keep using it, and the local one
			// is deleted right away so it does not take up a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the logError callback delegate, shared by all instances and created on
		/// first request.
		/// </summary>
		static Delegate cb_logError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// On the first call this wraps n_LogError_… with JNINativeWrapper.CreateDelegate; later
		/// calls return the cached delegate.
		/// </summary>
		static Delegate GetLogError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_logError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_logError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_LogError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_logError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls logError on a managed implementation. Each argument is read
		/// with DoNotTransfer because the incoming local references stay owned by the JNI caller's
		/// frame. The call is then forwarded to the managed object.
		/// </summary>
		static void n_LogError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorMessage, IntPtr native_errorCode, IntPtr native_errorMetadata)
		{
			IZenrotraMonitor __this = global::Java.Lang.Object.GetObject<IZenrotraMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string errorMessage = JNIEnv.GetString (native_errorMessage, JniHandleOwnership.DoNotTransfer);
			string errorCode = JNIEnv.GetString (native_errorCode, JniHandleOwnership.DoNotTransfer);
			string errorMetadata = JNIEnv.GetString (native_errorMetadata, JniHandleOwnership.DoNotTransfer);
			__this.LogError (errorMessage, errorCode, errorMetadata);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for logError(String,String,String)V. It is resolved against class_ref on the
		/// first call and reused afterwards; zero means not yet resolved.
		/// </summary>
		IntPtr id_logError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Turns each managed string into a new Java string local reference, packs the three into a
		/// stack array in parameter order (message, code, metadata), calls logError on the wrapped
		/// object, then deletes the three references.
		/// </summary>
		public unsafe void LogError (string errorMessage, string errorCode, string errorMetadata)
		{
			if (id_logError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_logError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			IntPtr native_errorCode = JNIEnv.NewString (errorCode);
			IntPtr native_errorMetadata = JNIEnv.NewString (errorMetadata);
			// The stack-allocated argument array lives until this method returns, which is after
			// CallVoidMethod has used it.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_errorMessage);
			__args [1] = new JValue (native_errorCode);
			__args [2] = new JValue (native_errorMetadata);
			JNIEnv.CallVoidMethod (Handle, id_logError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			// Deleting the string references here stops repeated LogError calls on one thread from
			// piling up local references in the current JNI frame.
			JNIEnv.DeleteLocalRef (native_errorMessage);
			JNIEnv.DeleteLocalRef (native_errorCode);
			JNIEnv.DeleteLocalRef (native_errorMetadata);
		}

		/// <summary>
		/// Static cache for the pauseMonitoring callback delegate.
		/// </summary>
		static Delegate cb_pauseMonitoring;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_PauseMonitoring once and then returns the cached one.
		/// </summary>
		static Delegate GetPauseMonitoringHandler ()
		{
			if (cb_pauseMonitoring == null)
				cb_pauseMonitoring = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PauseMonitoring);
			return cb_pauseMonitoring;
		}

		/// <summary>
		/// Wraps the Java object as the invoker class itself and calls its PauseMonitoring, which
		/// calls back into Java through JNI.
		/// </summary>
		static void n_PauseMonitoring (IntPtr jnienv, IntPtr native__this)
		{
			// The built (148) ZenrotraMonitor no longer declares this method; it stands on the invoker only.
			IZenrotraMonitorInvoker __this = global::Java.Lang.Object.GetObject<IZenrotraMonitorInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PauseMonitoring ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved ID for the no-argument pauseMonitoring()V method.
		/// </summary>
		IntPtr id_pauseMonitoring;
		/// <summary>
		/// Resolves the method ID on first use, then invokes pauseMonitoring on the wrapped object
		/// with no arguments.
		/// </summary>
		public void PauseMonitoring ()
		{
			if (id_pauseMonitoring == IntPtr.Zero)
				id_pauseMonitoring = JNIEnv.GetMethodID (class_ref, "pauseMonitoring", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_pauseMonitoring);
		}

		/// <summary>
		/// Static cache for the resumeMonitoring callback delegate.
		/// </summary>
		static Delegate cb_resumeMonitoring;
#pragma warning disable 0169
		static Delegate GetResumeMonitoringHandler ()
		{
			if (cb_resumeMonitoring == null)
				cb_resumeMonitoring = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResumeMonitoring);
			return cb_resumeMonitoring;
		}

		/// <summary>
		/// Like n_PauseMonitoring, this resolves the peer as IZenrotraMonitorInvoker and forwards
		/// to ResumeMonitoring.
		/// </summary>
		static void n_ResumeMonitoring (IntPtr jnienv, IntPtr native__this)
		{
			// The built (148) ZenrotraMonitor no longer declares this method; it stands on the invoker only.
			IZenrotraMonitorInvoker __this = global::Java.Lang.Object.GetObject<IZenrotraMonitorInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResumeMonitoring ();
		}
#pragma warning restore 0169

		IntPtr id_resumeMonitoring;
		/// <summary>
		/// Looks up resumeMonitoring()V once and calls it on Handle; it takes no arguments, so no
		/// local references are created.
		/// </summary>
		public void ResumeMonitoring ()
		{
			if (id_resumeMonitoring == IntPtr.Zero)
				id_resumeMonitoring = JNIEnv.GetMethodID (class_ref, "resumeMonitoring", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_resumeMonitoring);
		}

		/// <summary>
		/// Static cache for the startMonitoring callback delegate.
		/// </summary>
		static Delegate cb_startMonitoring;
#pragma warning disable 0169
		static Delegate GetStartMonitoringHandler ()
		{
			if (cb_startMonitoring == null)
				cb_startMonitoring = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartMonitoring);
			return cb_startMonitoring;
		}

		/// <summary>
		/// Resolves the peer as the invoker type and forwards to StartMonitoring.
		/// </summary>
		static void n_StartMonitoring (IntPtr jnienv, IntPtr native__this)
		{
			// The built (148) ZenrotraMonitor no longer declares this method; it stands on the invoker only.
			IZenrotraMonitorInvoker __this = global::Java.Lang.Object.GetObject<IZenrotraMonitorInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartMonitoring ();
		}
#pragma warning restore 0169

		IntPtr id_startMonitoring;
		/// <summary>
		/// Lazy ID lookup followed by a void call of startMonitoring on the wrapped object.
		/// </summary>
		public void StartMonitoring ()
		{
			if (id_startMonitoring == IntPtr.Zero)
				id_startMonitoring = JNIEnv.GetMethodID (class_ref, "startMonitoring", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_startMonitoring);
		}

		/// <summary>
		/// Static cache for the stopMonitoring callback delegate.
		/// </summary>
		static Delegate cb_stopMonitoring;
#pragma warning disable 0169
		static Delegate GetStopMonitoringHandler ()
		{
			if (cb_stopMonitoring == null)
				cb_stopMonitoring = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopMonitoring);
			return cb_stopMonitoring;
		}

		/// <summary>
		/// Resolves the peer as the invoker type and forwards to StopMonitoring.
		/// </summary>
		static void n_StopMonitoring (IntPtr jnienv, IntPtr native__this)
		{
			// The built (148) ZenrotraMonitor no longer declares this method; it stands on the invoker only.
			IZenrotraMonitorInvoker __this = global::Java.Lang.Object.GetObject<IZenrotraMonitorInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopMonitoring ();
		}
#pragma warning restore 0169

		IntPtr id_stopMonitoring;
		/// <summary>
		/// Lazy ID lookup followed by a void call of stopMonitoring on the wrapped object.
		/// </summary>
		public void StopMonitoring ()
		{
			if (id_stopMonitoring == IntPtr.Zero)
				id_stopMonitoring = JNIEnv.GetMethodID (class_ref, "stopMonitoring", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_stopMonitoring);
		}

		/// <summary>
		/// Static cache for the updateZenrotraOptions callback delegate.
		/// </summary>
		static Delegate cb_updateZenrotraOptions;
#pragma warning disable 0169
		static Delegate GetUpdateZenrotraOptionsHandler ()
		{
			if (cb_updateZenrotraOptions == null)
				cb_updateZenrotraOptions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateZenrotraOptions);
			return cb_updateZenrotraOptions;
		}

		/// <summary>
		/// Unlike the pause, resume, start and stop callbacks, this one resolves the target through
		/// IZenrotraMonitor, so the call goes to whichever managed type implements the interface.
		/// </summary>
		static void n_UpdateZenrotraOptions (IntPtr jnienv, IntPtr native__this)
		{
			IZenrotraMonitor __this = global::Java.Lang.Object.GetObject<IZenrotraMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateZenrotraOptions ();
		}
#pragma warning restore 0169

		IntPtr id_updateZenrotraOptions;
		/// <summary>
		/// Resolves updateZenrotraOptions()V once against class_ref and invokes it with no
		/// arguments.
		/// </summary>
		public void UpdateZenrotraOptions ()
		{
			if (id_updateZenrotraOptions == IntPtr.Zero)
				id_updateZenrotraOptions = JNIEnv.GetMethodID (class_ref, "updateZenrotraOptions", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_updateZenrotraOptions);
		}

		/// <summary>
		/// Ties the member table to the Java interface name and to this invoker type;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/ZenrotraMonitor", typeof (IZenrotraMonitorInvoker));
	}
}
