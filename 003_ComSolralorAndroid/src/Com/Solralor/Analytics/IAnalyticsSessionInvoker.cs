/*
 * Wraps a Java object that implements com/solralor/analytics/IAnalyticsSession so managed code can
 * call it, and supplies the static callbacks that let Java calls reach a managed implementation of
 * the same interface. Managed-to-Java calls go through the public methods: each looks up its JNI
 * method ID once per instance on class_ref, packs its arguments and calls the method on the
 * wrapped handle. Java-to-managed calls go the other way: each Get…Handler builds and caches a
 * delegate over an n_ method, which resolves the managed peer from the incoming handle and
 * forwards the call. The constructor checks the handle and takes a global reference to the
 * object's class, and Dispose frees it; every method ID depends on that reference.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;


namespace Com.Solralor.Analytics {
	/// <summary>
	/// Register with DoNotGenerateAcw=true binds this class to the Java interface name without
	/// producing a Java callable wrapper, so it only wraps objects that already exist on the Java
	/// side.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711:Identifiers should not have incorrect suffix", Justification = "There is actually no problem with this name.")]
	[global::Android.Runtime.Register ("com/solralor/analytics/IAnalyticsSession", DoNotGenerateAcw=true)]
	internal class IAnalyticsSessionInvoker : Java.Lang.Object, global::Com.Solralor.Analytics.IAnalyticsSession {
		/// <summary>
		/// Static, so all instances share one peer-member table keyed by the interface name;
		/// java_class_ref and ThresholdType both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/analytics/IAnalyticsSession", typeof (IAnalyticsSessionInvoker));

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not to the
		/// interface; every GetMethodID below resolves against it, so IDs match the object's actual
		/// class. It is set in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself; in this class it is read only by Validate for the
		/// instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from the debugger and editor; returns the shared static table so member lookups
		/// for every instance use the interface's peer members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Per-instance concrete class from the constructor, rather than the interface class
			// held in _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed peer type recorded in the shared member table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so callers receive the interface type; transfer says whether
		/// ownership of the handle passes to the resulting wrapper.
		/// </summary>
		public static new global::Com.Solralor.Analytics.IAnalyticsSession GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.IAnalyticsSession> (handle, transfer);
		}

		/// <summary>
		/// Runs as a constructor argument, so the check happens before the object is bound. It
		/// throws when the Java object does not implement com.solralor.analytics.IAnalyticsSession,
		/// and the message names the actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solralor.analytics.IAnalyticsSession"));
			// The same handle is returned unchanged, so the check can sit inline in the base
			// constructor call.
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is a global ref and is never freed automatically, so it is
			// deleted here.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing makes a second Dispose skip the delete instead of freeing the same global
			// ref twice.
			this.class_ref = IntPtr.Zero;
			// The base releases the object handle after the class reference is gone.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor binds the handle, so a wrong Java type fails
		/// before any wrapper state exists.
		/// </summary>
		public IAnalyticsSessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local ref that is valid only within the current JNI frame.
			IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting it to a global ref keeps the class usable for method lookups on later
			// calls from any frame.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local ref is no longer needed once the global exists; deleting it keeps the
			// local reference table from filling.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Callback delegates are static and shared by all instances, while method IDs such as the
		/// next field are per instance because they come from each instance's class_ref.
		/// </summary>
		static Delegate cb_adError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
		IntPtr id_adError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
		/// <summary>
		/// Builds the delegate on first request and returns the cached one afterwards. There is no
		/// lock, so concurrent first calls may each build a delegate; either one forwards the same
		/// way.
		/// </summary>
		static Delegate GetAdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler ()
		{
			if (cb_adError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ == null)
				cb_adError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_);
			return cb_adError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
		}

		/// <summary>
		/// Entry point from Java. The handles are local refs owned by the JNI call, so
		/// DoNotTransfer leaves their lifetime to Java; the managed peer for native__this receives
		/// the forwarded call.
		/// </summary>
		static void n_AdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Analytics.IAnalyticsSession __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.IAnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The exception argument arrives as an object handle and is resolved to its managed
			// wrapper before forwarding.
			global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AdError (p0);
		}

		static Delegate cb_adSkipped;
		IntPtr id_adSkipped;
		static Delegate GetAdSkippedHandler ()
		{
			if (cb_adSkipped == null)
				cb_adSkipped = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AdSkipped);
			return cb_adSkipped;
		}

		/// <summary>
		/// Only the receiver needs resolving, because the call carries no arguments.
		/// </summary>
		static void n_AdSkipped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Analytics.IAnalyticsSession __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.IAnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AdSkipped ();
		}

		static Delegate cb_adStart_Lcom_solralor_android_adverts_Ad_;
		IntPtr id_adStart_Lcom_solralor_android_adverts_Ad_;
		static Delegate GetAdStart_Lcom_solralor_android_adverts_Ad_Handler ()
		{
			if (cb_adStart_Lcom_solralor_android_adverts_Ad_ == null)
				cb_adStart_Lcom_solralor_android_adverts_Ad_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AdStart_Lcom_solralor_android_adverts_Ad_);
			return cb_adStart_Lcom_solralor_android_adverts_Ad_;
		}

		/// <summary>
		/// The Ad argument is a reference and is resolved to its managed wrapper in the same way as
		/// the receiver.
		/// </summary>
		static void n_AdStart_Lcom_solralor_android_adverts_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Analytics.IAnalyticsSession __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.IAnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Adverts.Ad? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.Ad> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AdStart (p0);
		}

		static Delegate cb_adStop;
		IntPtr id_adStop;
		static Delegate GetAdStopHandler ()
		{
			if (cb_adStop == null)
				cb_adStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AdStop);
			return cb_adStop;
		}

		static void n_AdStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Analytics.IAnalyticsSession __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.IAnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AdStop ();
		}

		static Delegate cb_detachFromController;
		IntPtr id_detachFromController;
		static Delegate GetDetachFromControllerHandler ()
		{
			if (cb_detachFromController == null)
				cb_detachFromController = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DetachFromController);
			return cb_detachFromController;
		}

		static void n_DetachFromController (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Analytics.IAnalyticsSession __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.IAnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DetachFromController ();
		}

		static Delegate cb_onExoPlayerStateChanged_ZI;
		IntPtr id_onExoPlayerStateChanged_ZI;
		static Delegate GetOnExoPlayerStateChanged_ZIHandler ()
		{
			if (cb_onExoPlayerStateChanged_ZI == null)
				cb_onExoPlayerStateChanged_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZI_V) n_OnExoPlayerStateChanged_ZI);
			return cb_onExoPlayerStateChanged_ZI;
		}

		/// <summary>
		/// Primitive arguments arrive as plain values and need no lookup; a call with (true, 3)
		/// reaches the managed method as (true, 3).
		/// </summary>
		static void n_OnExoPlayerStateChanged_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			global::Com.Solralor.Analytics.IAnalyticsSession __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.IAnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnExoPlayerStateChanged (p0, p1);
		}

		static Delegate cb_release;
		IntPtr id_release;
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Analytics.IAnalyticsSession __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.IAnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Release ();
		}

		static Delegate cb_reportPlayerState_Lcom_solralor_android_player_PlayerController_State_;
		IntPtr id_reportPlayerState_Lcom_solralor_android_player_PlayerController_State_;
		static Delegate GetReportPlayerState_Lcom_solralor_android_player_PlayerController_State_Handler ()
		{
			if (cb_reportPlayerState_Lcom_solralor_android_player_PlayerController_State_ == null)
				cb_reportPlayerState_Lcom_solralor_android_player_PlayerController_State_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReportPlayerState_Lcom_solralor_android_player_PlayerController_State_);
			return cb_reportPlayerState_Lcom_solralor_android_player_PlayerController_State_;
		}

		static void n_ReportPlayerState_Lcom_solralor_android_player_PlayerController_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Analytics.IAnalyticsSession __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.IAnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The state arrives as an object reference rather than an int, so it is resolved
			// through GetObject like any other Java object.
			global::Com.Solralor.Android.Player.PlayerController.State p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController.State> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ReportPlayerState (p0);
		}

		static Delegate cb_seekEnd;
		IntPtr id_seekEnd;
		static Delegate GetSeekEndHandler ()
		{
			if (cb_seekEnd == null)
				cb_seekEnd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SeekEnd);
			return cb_seekEnd;
		}

		static void n_SeekEnd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Analytics.IAnalyticsSession __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.IAnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SeekEnd ();
		}

		static Delegate cb_seekProcessed;
		IntPtr id_seekProcessed;
		static Delegate GetSeekProcessedHandler ()
		{
			if (cb_seekProcessed == null)
				cb_seekProcessed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SeekProcessed);
			return cb_seekProcessed;
		}

		static void n_SeekProcessed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Analytics.IAnalyticsSession __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.IAnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SeekProcessed ();
		}

		static Delegate cb_seekStart_J;
		IntPtr id_seekStart_J;
		static Delegate GetSeekStart_JHandler ()
		{
			if (cb_seekStart_J == null)
				cb_seekStart_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SeekStart_J);
			return cb_seekStart_J;
		}

		/// <summary>
		/// The long arrives by value and is forwarded unchanged.
		/// </summary>
		static void n_SeekStart_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Solralor.Analytics.IAnalyticsSession __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.IAnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SeekStart (p0);
		}

		static Delegate cb_sendError_Ljava_lang_String_Ljava_lang_String_I;
		IntPtr id_sendError_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate GetSendError_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_sendError_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_sendError_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_SendError_Ljava_lang_String_Ljava_lang_String_I);
			return cb_sendError_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Both strings arrive as Java string handles and are converted to managed strings; the int
		/// severity passes through as is.
		/// </summary>
		static void n_SendError_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.Solralor.Analytics.IAnalyticsSession __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.IAnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendError (p0!, p1!, p2);
		}

		static Delegate cb_start_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_;
		IntPtr id_start_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_;
		static Delegate GetStart_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_Handler ()
		{
			if (cb_start_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_ == null)
				cb_start_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Start_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_);
			return cb_start_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_;
		}

		/// <summary>
		/// Two references arrive, the controller and the metadata, and each is resolved to its
		/// managed wrapper in argument order.
		/// </summary>
		static void n_Start_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solralor.Analytics.IAnalyticsSession __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.IAnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.PlayerController p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Analytics.AnalyticsMetaData? p1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsMetaData> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Start (p0, p1);
		}

		static Delegate cb_stop;
		IntPtr id_stop;
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Analytics.IAnalyticsSession __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.IAnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Stop ();
		}

		static Delegate cb_id;
		IntPtr id_id;
		static Delegate GetIdHandler ()
		{
			if (cb_id == null)
				cb_id = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Id);
			return cb_id;
		}

		/// <summary>
		/// The managed result is turned into a new local JNI handle for Java to receive, and the
		/// JNI frame frees that handle when the call returns.
		/// </summary>
		static IntPtr n_Id (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Analytics.IAnalyticsSession __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.IAnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Id ());
		}

		static Delegate cb_onDestroy_Lcom_solralor_android_player_PlayerController_;
		IntPtr id_onDestroy_Lcom_solralor_android_player_PlayerController_;
		static Delegate GetOnDestroy_Lcom_solralor_android_player_PlayerController_Handler ()
		{
			if (cb_onDestroy_Lcom_solralor_android_player_PlayerController_ == null)
				cb_onDestroy_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDestroy_Lcom_solralor_android_player_PlayerController_);
			return cb_onDestroy_Lcom_solralor_android_player_PlayerController_;
		}

		static void n_OnDestroy_Lcom_solralor_android_player_PlayerController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Analytics.IAnalyticsSession __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.IAnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.PlayerController p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDestroy (p0);
		}

		static Delegate cb_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_;
		IntPtr id_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_;
		static Delegate GetOnOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_Handler ()
		{
			if (cb_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ == null)
				cb_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_);
			return cb_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The Bundle is an Android framework object and is resolved the same way as the custom
		/// types.
		/// </summary>
		static void n_OnOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solralor.Analytics.IAnalyticsSession __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.IAnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.PlayerController p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOpenBundle (p0, p1);
		}

		static Delegate cb_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_;
		IntPtr id_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_;
		static Delegate GetOnOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_Handler ()
		{
			if (cb_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ == null)
				cb_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_);
			return cb_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_;
		}

		/// <summary>
		/// Controller and config are both references and are forwarded in the order the Java
		/// descriptor lists them.
		/// </summary>
		static void n_OnOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Solralor.Analytics.IAnalyticsSession __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.IAnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.PlayerController p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.PlayerConfig p1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOpenState (p0, p1);
		}

		/// <summary>
		/// Managed-to-Java direction. The method ID is looked up once per instance by name and JNI
		/// descriptor on class_ref, then reused; the single object argument is passed as its
		/// handle.
		/// </summary>
		public unsafe void AdError (global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException p0)
		{
			if (id_adError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ == IntPtr.Zero)
				id_adError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ = JNIEnv.GetMethodID (class_ref, "adError", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V");
			// The argument array lives on the stack and only has to last until the call returns,
			// so no heap allocation is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallVoidMethod dispatches virtually on the wrapped object, so the Java class's
			// override runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_adError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_, __args);
		}

		/// <summary>
		/// No-argument methods use the CallVoidMethod overload without an argument array.
		/// </summary>
		public void AdSkipped ()
		{
			if (id_adSkipped == IntPtr.Zero)
				id_adSkipped = JNIEnv.GetMethodID (class_ref, "adSkipped", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_adSkipped);
		}

		public unsafe void AdStart (global::Com.Solralor.Android.Adverts.Ad p0)
		{
			if (id_adStart_Lcom_solralor_android_adverts_Ad_ == IntPtr.Zero)
				id_adStart_Lcom_solralor_android_adverts_Ad_ = JNIEnv.GetMethodID (class_ref, "adStart", "(Lcom/solralor/android/adverts/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_adStart_Lcom_solralor_android_adverts_Ad_, __args);
		}

		public void AdStop ()
		{
			if (id_adStop == IntPtr.Zero)
				id_adStop = JNIEnv.GetMethodID (class_ref, "adStop", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_adStop);
		}

		public void DetachFromController ()
		{
			if (id_detachFromController == IntPtr.Zero)
				id_detachFromController = JNIEnv.GetMethodID (class_ref, "detachFromController", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_detachFromController);
		}

		/// <summary>
		/// The descriptor "(ZI)V" fixes the order: boolean first, then int, and the JValue slots
		/// must follow it.
		/// </summary>
		public unsafe void OnExoPlayerStateChanged (bool p0, int p1)
		{
			if (id_onExoPlayerStateChanged_ZI == IntPtr.Zero)
				id_onExoPlayerStateChanged_ZI = JNIEnv.GetMethodID (class_ref, "onExoPlayerStateChanged", "(ZI)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onExoPlayerStateChanged_ZI, __args);
		}

		public void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_release);
		}

		/// <summary>
		/// The state object is passed by its handle, matching the PlayerController$State
		/// descriptor, where $ marks a nested Java class.
		/// </summary>
		public unsafe void ReportPlayerState (global::Com.Solralor.Android.Player.PlayerController.State p0)
		{
			if (id_reportPlayerState_Lcom_solralor_android_player_PlayerController_State_ == IntPtr.Zero)
				id_reportPlayerState_Lcom_solralor_android_player_PlayerController_State_ = JNIEnv.GetMethodID (class_ref, "reportPlayerState", "(Lcom/solralor/android/player/PlayerController$State;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reportPlayerState_Lcom_solralor_android_player_PlayerController_State_, __args);
		}

		public void SeekEnd ()
		{
			if (id_seekEnd == IntPtr.Zero)
				id_seekEnd = JNIEnv.GetMethodID (class_ref, "seekEnd", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_seekEnd);
		}

		public void SeekProcessed ()
		{
			if (id_seekProcessed == IntPtr.Zero)
				id_seekProcessed = JNIEnv.GetMethodID (class_ref, "seekProcessed", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_seekProcessed);
		}

		/// <summary>
		/// The long fills one JValue, matching the J in "(J)V".
		/// </summary>
		public unsafe void SeekStart (long p0)
		{
			if (id_seekStart_J == IntPtr.Zero)
				id_seekStart_J = JNIEnv.GetMethodID (class_ref, "seekStart", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_seekStart_J, __args);
		}

		/// <summary>
		/// IntDef records which SolralorPlayerException constants p2 is meant to take. The two
		/// managed strings must become Java strings before the call, because JNI arguments can only
		/// hold Java references.
		/// </summary>
		public unsafe void SendError (string p0, string p1, [global::Android.Runtime.IntDef (Type = "Com.Solralor.Android.Player.Exceptions.SolralorPlayerException", Fields = new string [] {"SeverityInfo", "SeverityWarning", "SeverityError"})] int p2)
		{
			if (id_sendError_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_sendError_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "sendError", "(Ljava/lang/String;Ljava/lang/String;I)V");
			// NewString creates local refs that Java needs only during the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sendError_Ljava_lang_String_Ljava_lang_String_I, __args);
			// The local string refs are deleted only after CallVoidMethod returns, because Java
			// reads them during the call; deleting them keeps repeated calls from piling up local
			// references.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Controller and metadata fill two JValue slots in descriptor order.
		/// </summary>
		public unsafe void Start (global::Com.Solralor.Android.Player.PlayerController p0, global::Com.Solralor.Analytics.AnalyticsMetaData p1)
		{
			if (id_start_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_ == IntPtr.Zero)
				id_start_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_ = JNIEnv.GetMethodID (class_ref, "start", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/analytics/AnalyticsMetaData;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_start_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_, __args);
		}

		public void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stop);
		}

		/// <summary>
		/// The descriptor returns a java.lang.Class, so the object-returning call variant is used.
		/// </summary>
		public global::Java.Lang.Class Id ()
		{
			if (id_id == IntPtr.Zero)
				id_id = JNIEnv.GetMethodID (class_ref, "id", "()Ljava/lang/Class;");
			// CallObjectMethod returns a local ref; TransferLocalRef gives it to the new wrapper,
			// which then takes over deleting it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_id), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// One controller argument, looked up and passed like the other single-reference methods.
		/// </summary>
		public unsafe void OnDestroy (global::Com.Solralor.Android.Player.PlayerController p0)
		{
			if (id_onDestroy_Lcom_solralor_android_player_PlayerController_ == IntPtr.Zero)
				id_onDestroy_Lcom_solralor_android_player_PlayerController_ = JNIEnv.GetMethodID (class_ref, "onDestroy", "(Lcom/solralor/android/player/PlayerController;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDestroy_Lcom_solralor_android_player_PlayerController_, __args);
		}

		/// <summary>
		/// Controller first, Bundle second, matching the descriptor; each JValue holds the object's
		/// handle.
		/// </summary>
		public unsafe void OnOpenBundle (global::Com.Solralor.Android.Player.PlayerController p0, global::Android.OS.Bundle p1)
		{
			if (id_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onOpenBundle", "(Lcom/solralor/android/player/PlayerController;Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_, __args);
		}

		/// <summary>
		/// Same two-reference pattern with a PlayerConfig as the second argument; the method ID is
		/// cached after the first call.
		/// </summary>
		public unsafe void OnOpenState (global::Com.Solralor.Android.Player.PlayerController p0, global::Com.Solralor.Android.Player.PlayerConfig p1)
		{
			if (id_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ == IntPtr.Zero)
				id_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ = JNIEnv.GetMethodID (class_ref, "onOpenState", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/player/PlayerConfig;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_, __args);
		}
	}
}
