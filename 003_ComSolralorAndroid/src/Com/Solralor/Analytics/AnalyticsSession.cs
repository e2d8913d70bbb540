/*
 * Lets a managed subclass act as the peer of a Java analytics session class, with calls crossing
 * JNI in both directions. Outbound, each public virtual member packs its arguments into
 * JniArgumentValue slots and invokes the Java method of the same name through the shared _members
 * table. Inbound, every Java method named in a Register attribute is tied to a Get...Handler
 * method, which lazily builds and caches a delegate over a static n_ method; that method finds the
 * managed peer for the Java handle and calls the matching managed member, so subclass overrides of
 * the Internal and component methods are reached from Java. One of the two constructors must bind
 * a Java object before any member runs, since every call passes this object's handle.
 */
using Android.Runtime;
using Com.Solralor.Android.Player;
using Com.Solralor.Android.Player.Exceptions;
using Java.Interop;
using System;

namespace Com.Solralor.Analytics
{
	/// <summary>
	/// Base class implementing common functionality for analytics plugins.
	/// </summary>
	[global::Android.Runtime.Register("com/solralor/analytics/AnalyticsSession", DoNotGenerateAcw = true)]
	public abstract class AnalyticsSession : Java.Lang.Object, IAnalyticsSession, IPlayerControllerPlugin.IComponent
	{

		/// <summary>
		/// One cached marshaling delegate per Java method, named after that method and its JNI
		/// argument kinds; each stays null until its Get...Handler first runs and is then reused,
		/// since nothing in this class resets it.
		/// </summary>
		static Delegate? cb_getEnabled;

		static Delegate? cb_setEnabled_Z;

		static Delegate? cb_adError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;

		/// <summary>
		/// Fields whose names end in Internal serve the protected abstract methods that subclasses
		/// implement, so Java reaches those overrides through the same lazy delegate path as the
		/// public members.
		/// </summary>
		static Delegate? cb_adErrorInternal_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;

		static Delegate? cb_adSkipped;

		static Delegate? cb_adSkippedInternal;

		static Delegate? cb_adStart_Lcom_solralor_android_adverts_Ad_;

		static Delegate? cb_adStartInternal_Lcom_solralor_android_adverts_Ad_;

		static Delegate? cb_adStop;

		static Delegate? cb_adStopInternal;

		static Delegate? cb_detachFromController;

		static Delegate? cb_detachFromControllerInternal;

		static Delegate? cb_onExoPlayerStateChanged_ZI;

		static Delegate? cb_onExoPlayerStateChangedInternal_ZI;

		static Delegate? cb_release;

		static Delegate? cb_releaseInternal;

		static Delegate? cb_reportPlayerState_Lcom_solralor_android_player_PlayerController_State_;

		static Delegate? cb_reportPlayerStateInternal_Lcom_solralor_android_player_PlayerController_State_;

		static Delegate? cb_seekEnd;

		static Delegate? cb_seekEndInternal;

		static Delegate? cb_seekProcessed;

		static Delegate? cb_seekProcessedInternal;

		static Delegate? cb_seekStart_J;

		static Delegate? cb_seekStartInternal_J;

		static Delegate? cb_sendError_Ljava_lang_String_Ljava_lang_String_I;

		static Delegate? cb_sendErrorInternal_Ljava_lang_String_Ljava_lang_String_I;

		static Delegate? cb_start_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_;

		static Delegate? cb_startInternal_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_;

		static Delegate? cb_stop;

		static Delegate? cb_stopInternal;

		/// <summary>
		/// cb_id and the three fields after it serve the abstract component members, which have no
		/// public and Internal pair.
		/// </summary>
		static Delegate? cb_id;

		static Delegate? cb_onDestroy_Lcom_solralor_android_player_PlayerController_;

		static Delegate? cb_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_;

		static Delegate? cb_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_;

		/// <summary>
		/// JNI class handle of the bound Java class, read from _members so it always matches the
		/// class used for every call below; new hides the inherited member of the same name.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-type JNI table shared by all instances: it resolves the Java class once and caches
		/// the constructor and method IDs, keyed by the __id strings such as "adStop.()V" used in
		/// each member.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/analytics/AnalyticsSession", typeof (AnalyticsSession));

		/// <summary>
		/// The runtime reads this to route member lookups and calls for instances of this type
		/// through _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both return values held by _members, so they always
		/// agree with class_ref and with the table used for calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor: wraps a Java object handle that already exists, and transfer
		/// says whether this wrapper now owns that reference.
		/// </summary>
		protected AnalyticsSession (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Bound to the Java no-argument constructor; the base call starts with a zero handle so
		/// the Java object can be created below with the right class.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AnalyticsSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this peer, so the creation
			// steps are skipped instead of making a second Java object for one managed instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type rather than typeof(AnalyticsSession) means a subclass gets
			// a Java object of its own Java type, not of this base class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the new local reference to the peer, which takes ownership;
			// nothing else here may delete it.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction of the Java object now bound to this peer; it must come after
			// SetHandle, because it works on this instance's handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Found by name from the third argument of the Register attribute on the Enabled getter;
		/// renaming this method breaks the link from Java's getEnabled to the managed property.
		/// </summary>
		static Delegate GetGetEnabledHandler ()
		{
			// The delegate is built only on the first request; JNINativeWrapper wraps n_GetEnabled
			// with the runtime's handling for managed exceptions raised during a call that came
			// from Java.
			if (cb_getEnabled == null)
				cb_getEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetEnabled);
			return cb_getEnabled;
		}

		/// <summary>
		/// Entry point for Java's getEnabled: maps the Java this handle to its managed peer and
		/// returns Enabled, which reaches a subclass override if one exists.
		/// </summary>
		static bool n_GetEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the JNI call frame, so the peer must
			// neither take it over nor free it; the ! only silences the nullable warning and
			// checks nothing.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Enabled;
		}

		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		/// <summary>
		/// Java's setEnabled lands here and goes through the managed setter, so a managed override
		/// of Enabled also sees writes made from Java.
		/// </summary>
		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Enabled = enabled;
		}

		/// <summary>
		/// Without a managed override, reads and writes go straight to Java's getEnabled and
		/// setEnabled; the value lives on the Java object, not in a managed field.
		/// </summary>
		public virtual unsafe bool Enabled {
			[global::Android.Runtime.Register ("getEnabled", "()Z", "GetGetEnabledHandler")]
			get {
				const string __id = "getEnabled.()Z";
				// The __id is the lookup key, the method name and JNI signature joined by a dot,
				// and it must match the Java method exactly or the lookup fails at run time.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set {
				const string __id = "setEnabled.(Z)V";
				// One stack slot per Java argument; the buffer is only valid until this accessor
				// returns, which is after the JNI call completes.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same lazy pattern as GetGetEnabledHandler; the delegate type passed to CreateDelegate
		/// must match n_AdError's parameter list.
		/// </summary>
		static Delegate GetAdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler ()
		{
			if (cb_adError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ == null)
				cb_adError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_);
			return cb_adError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
		}

		/// <summary>
		/// Java's adError arrives here with both handles borrowed from the JNI frame; a null
		/// exception from Java reaches AdError as null despite the !.
		/// </summary>
		static void n_AdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exception)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var exception = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException> (native_exception, JniHandleOwnership.DoNotTransfer)!;
			__this.AdError (exception);
		}

		/// <summary>
		/// Managed callers reach Java's adError through the body below, while Java callers reach a
		/// managed override through the handler named third in this attribute.
		/// </summary>
		[global::Android.Runtime.Register ("adError", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V", "GetAdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler")]
		public virtual unsafe void AdError (global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? exception)
		{
			const string __id = "adError.(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The exception is cast to Java.Lang.Throwable to read its JNI handle; null is
				// sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((exception == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper reachable until the JNI call has returned, so its handle,
				// copied into __args, cannot be released by finalization mid-call.
				GC.KeepAlive (exception);
			}
		}

		static Delegate GetAdErrorInternal_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler ()
		{
			if (cb_adErrorInternal_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ == null)
				cb_adErrorInternal_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AdErrorInternal_Lcom_solralor_android_player_exceptions_SolralorPlayerException_);
			return cb_adErrorInternal_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
		}

		/// <summary>
		/// Java-to-managed entry for the abstract adErrorInternal; virtual dispatch lands in
		/// whichever subclass implements it.
		/// </summary>
		static void n_AdErrorInternal_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AdErrorInternal (p0);
		}

		/// <summary>
		/// No managed body and no wrapper that calls the Java method: each subclass must implement
		/// it, and Java reaches it through the handler above.
		/// </summary>
		[global::Android.Runtime.Register ("adErrorInternal", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V", "GetAdErrorInternal_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler")]
		protected abstract void AdErrorInternal (global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? p0);

		static Delegate GetAdSkippedHandler ()
		{
			if (cb_adSkipped == null)
				cb_adSkipped = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AdSkipped);
			return cb_adSkipped;
		}

		/// <summary>
		/// Routes Java's adSkipped to the managed method, so a subclass override runs even when
		/// Java makes the call.
		/// </summary>
		static void n_AdSkipped (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AdSkipped ();
		}

		[global::Android.Runtime.Register ("adSkipped", "()V", "GetAdSkippedHandler")]
		public virtual unsafe void AdSkipped ()
		{
			const string __id = "adSkipped.()V";
			// With no arguments, null stands in for the argument buffer; for a subclass instance
			// the runtime makes a non-virtual JNI call to this class's method, so an override that
			// calls base.AdSkipped() does not loop back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetAdSkippedInternalHandler ()
		{
			if (cb_adSkippedInternal == null)
				cb_adSkippedInternal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AdSkippedInternal);
			return cb_adSkippedInternal;
		}

		static void n_AdSkippedInternal (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AdSkippedInternal ();
		}

		/// <summary>
		/// Reached from Java through n_AdSkippedInternal; subclasses supply the body.
		/// </summary>
		[global::Android.Runtime.Register ("adSkippedInternal", "()V", "GetAdSkippedInternalHandler")]
		protected abstract void AdSkippedInternal ();

		static Delegate GetAdStart_Lcom_solralor_android_adverts_Ad_Handler ()
		{
			if (cb_adStart_Lcom_solralor_android_adverts_Ad_ == null)
				cb_adStart_Lcom_solralor_android_adverts_Ad_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AdStart_Lcom_solralor_android_adverts_Ad_);
			return cb_adStart_Lcom_solralor_android_adverts_Ad_;
		}

		static void n_AdStart_Lcom_solralor_android_adverts_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ad)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Ad is wrapped without taking ownership; none of the n_ methods free references
			// Java passes in.
			var ad = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.Ad> (native_ad, JniHandleOwnership.DoNotTransfer)!;
			__this.AdStart (ad);
		}

		[global::Android.Runtime.Register ("adStart", "(Lcom/solralor/android/adverts/Ad;)V", "GetAdStart_Lcom_solralor_android_adverts_Ad_Handler")]
		public virtual unsafe void AdStart (global::Com.Solralor.Android.Adverts.Ad? ad)
		{
			const string __id = "adStart.(Lcom/solralor/android/adverts/Ad;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Casting to Java.Lang.Object exposes the peer's JNI handle; a null ad becomes a
				// zero handle.
				__args [0] = new JniArgumentValue ((ad == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ad).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the ad wrapper alive until Java's adStart has returned, for the same
				// reason as in AdError.
				GC.KeepAlive (ad);
			}
		}

		static Delegate GetAdStartInternal_Lcom_solralor_android_adverts_Ad_Handler ()
		{
			if (cb_adStartInternal_Lcom_solralor_android_adverts_Ad_ == null)
				cb_adStartInternal_Lcom_solralor_android_adverts_Ad_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AdStartInternal_Lcom_solralor_android_adverts_Ad_);
			return cb_adStartInternal_Lcom_solralor_android_adverts_Ad_;
		}

		static void n_AdStartInternal_Lcom_solralor_android_adverts_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.Ad> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AdStartInternal (p0);
		}

		/// <summary>
		/// Implemented by subclasses and reached from Java through n_AdStartInternal with the Ad
		/// already wrapped.
		/// </summary>
		[global::Android.Runtime.Register ("adStartInternal", "(Lcom/solralor/android/adverts/Ad;)V", "GetAdStartInternal_Lcom_solralor_android_adverts_Ad_Handler")]
		protected abstract void AdStartInternal (global::Com.Solralor.Android.Adverts.Ad? p0);

		static Delegate GetAdStopHandler ()
		{
			if (cb_adStop == null)
				cb_adStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AdStop);
			return cb_adStop;
		}

		static void n_AdStop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AdStop ();
		}

		/// <summary>
		/// Managed calls go to Java's adStop; Java calls come back through GetAdStopHandler to any
		/// override.
		/// </summary>
		[global::Android.Runtime.Register ("adStop", "()V", "GetAdStopHandler")]
		public virtual unsafe void AdStop ()
		{
			const string __id = "adStop.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetAdStopInternalHandler ()
		{
			if (cb_adStopInternal == null)
				cb_adStopInternal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AdStopInternal);
			return cb_adStopInternal;
		}

		static void n_AdStopInternal (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AdStopInternal ();
		}

		/// <summary>
		/// Subclasses implement this; only the Java side calls it through n_AdStopInternal.
		/// </summary>
		[global::Android.Runtime.Register ("adStopInternal", "()V", "GetAdStopInternalHandler")]
		protected abstract void AdStopInternal ();

		static Delegate GetDetachFromControllerHandler ()
		{
			if (cb_detachFromController == null)
				cb_detachFromController = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DetachFromController);
			return cb_detachFromController;
		}

		static void n_DetachFromController (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DetachFromController ();
		}

		/// <summary>
		/// Same two-way pattern: a managed override replaces the Java behavior for calls from
		/// either side.
		/// </summary>
		[global::Android.Runtime.Register ("detachFromController", "()V", "GetDetachFromControllerHandler")]
		public virtual unsafe void DetachFromController ()
		{
			const string __id = "detachFromController.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetDetachFromControllerInternalHandler ()
		{
			if (cb_detachFromControllerInternal == null)
				cb_detachFromControllerInternal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DetachFromControllerInternal);
			return cb_detachFromControllerInternal;
		}

		static void n_DetachFromControllerInternal (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DetachFromControllerInternal ();
		}

		/// <summary>
		/// Reached from Java via n_DetachFromControllerInternal; each subclass must provide it.
		/// </summary>
		[global::Android.Runtime.Register ("detachFromControllerInternal", "()V", "GetDetachFromControllerInternalHandler")]
		protected abstract void DetachFromControllerInternal ();

		static Delegate GetOnExoPlayerStateChanged_ZIHandler ()
		{
			if (cb_onExoPlayerStateChanged_ZI == null)
				cb_onExoPlayerStateChanged_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZI_V) n_OnExoPlayerStateChanged_ZI);
			return cb_onExoPlayerStateChanged_ZI;
		}

		/// <summary>
		/// Both values pass through unchanged; playbackState stays a raw int with no mapping to
		/// managed constants in this class.
		/// </summary>
		static void n_OnExoPlayerStateChanged_ZI (IntPtr jnienv, IntPtr native__this, bool playWhenReady, int playbackState)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnExoPlayerStateChanged (playWhenReady, playbackState);
		}

		[global::Android.Runtime.Register ("onExoPlayerStateChanged", "(ZI)V", "GetOnExoPlayerStateChanged_ZIHandler")]
		public virtual unsafe void OnExoPlayerStateChanged (bool playWhenReady, int playbackState)
		{
			const string __id = "onExoPlayerStateChanged.(ZI)V";
			// Two slots filled in the Java parameter order of (ZI)V, boolean then int; the order
			// here must match that signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (playWhenReady);
			__args [1] = new JniArgumentValue (playbackState);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetOnExoPlayerStateChangedInternal_ZIHandler ()
		{
			if (cb_onExoPlayerStateChangedInternal_ZI == null)
				cb_onExoPlayerStateChangedInternal_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZI_V) n_OnExoPlayerStateChangedInternal_ZI);
			return cb_onExoPlayerStateChangedInternal_ZI;
		}

		/// <summary>
		/// The Internal counterpart receives the same two values, named p0 and p1.
		/// </summary>
		static void n_OnExoPlayerStateChangedInternal_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnExoPlayerStateChangedInternal (p0, p1);
		}

		/// <summary>
		/// Subclasses implement this to receive the playing flag and playback state integer from
		/// Java.
		/// </summary>
		[global::Android.Runtime.Register ("onExoPlayerStateChangedInternal", "(ZI)V", "GetOnExoPlayerStateChangedInternal_ZIHandler")]
		protected abstract void OnExoPlayerStateChangedInternal (bool p0, int p1);

		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Release ();
		}

		/// <summary>
		/// Managed calls go to Java's release; a managed override is what Java reaches through
		/// GetReleaseHandler.
		/// </summary>
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			const string __id = "release.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetReleaseInternalHandler ()
		{
			if (cb_releaseInternal == null)
				cb_releaseInternal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReleaseInternal);
			return cb_releaseInternal;
		}

		static void n_ReleaseInternal (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReleaseInternal ();
		}

		/// <summary>
		/// Reached from Java through n_ReleaseInternal; subclasses supply the body.
		/// </summary>
		[global::Android.Runtime.Register ("releaseInternal", "()V", "GetReleaseInternalHandler")]
		protected abstract void ReleaseInternal ();

		static Delegate GetReportPlayerState_Lcom_solralor_android_player_PlayerController_State_Handler ()
		{
			if (cb_reportPlayerState_Lcom_solralor_android_player_PlayerController_State_ == null)
				cb_reportPlayerState_Lcom_solralor_android_player_PlayerController_State_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReportPlayerState_Lcom_solralor_android_player_PlayerController_State_);
			return cb_reportPlayerState_Lcom_solralor_android_player_PlayerController_State_;
		}

		static void n_ReportPlayerState_Lcom_solralor_android_player_PlayerController_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is an instance of the nested Java class PlayerController$State, wrapped
			// as the nested managed type PlayerController.State.
			var state = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController.State> (native_state, JniHandleOwnership.DoNotTransfer)!;
			__this.ReportPlayerState (state);
		}

		/// <summary>
		/// The $ in the signature is how JNI spells a nested class; the managed parameter is the
		/// matching nested type.
		/// </summary>
		[global::Android.Runtime.Register ("reportPlayerState", "(Lcom/solralor/android/player/PlayerController$State;)V", "GetReportPlayerState_Lcom_solralor_android_player_PlayerController_State_Handler")]
		public virtual unsafe void ReportPlayerState (global::Com.Solralor.Android.Player.PlayerController.State? state)
		{
			const string __id = "reportPlayerState.(Lcom/solralor/android/player/PlayerController$State;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null state is sent as a zero handle; GC.KeepAlive in the finally keeps a
				// non-null wrapper alive for the whole call.
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (state);
			}
		}

		static Delegate GetReportPlayerStateInternal_Lcom_solralor_android_player_PlayerController_State_Handler ()
		{
			if (cb_reportPlayerStateInternal_Lcom_solralor_android_player_PlayerController_State_ == null)
				cb_reportPlayerStateInternal_Lcom_solralor_android_player_PlayerController_State_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReportPlayerStateInternal_Lcom_solralor_android_player_PlayerController_State_);
			return cb_reportPlayerStateInternal_Lcom_solralor_android_player_PlayerController_State_;
		}

		static void n_ReportPlayerStateInternal_Lcom_solralor_android_player_PlayerController_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController.State> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ReportPlayerStateInternal (p0);
		}

		/// <summary>
		/// Subclasses implement this to receive each state Java reports.
		/// </summary>
		[global::Android.Runtime.Register ("reportPlayerStateInternal", "(Lcom/solralor/android/player/PlayerController$State;)V", "GetReportPlayerStateInternal_Lcom_solralor_android_player_PlayerController_State_Handler")]
		protected abstract void ReportPlayerStateInternal (global::Com.Solralor.Android.Player.PlayerController.State? p0);

		static Delegate GetSeekEndHandler ()
		{
			if (cb_seekEnd == null)
				cb_seekEnd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SeekEnd);
			return cb_seekEnd;
		}

		static void n_SeekEnd (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SeekEnd ();
		}

		/// <summary>
		/// Managed calls go to Java's seekEnd; Java reaches managed overrides through
		/// GetSeekEndHandler.
		/// </summary>
		[global::Android.Runtime.Register ("seekEnd", "()V", "GetSeekEndHandler")]
		public virtual unsafe void SeekEnd ()
		{
			const string __id = "seekEnd.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetSeekEndInternalHandler ()
		{
			if (cb_seekEndInternal == null)
				cb_seekEndInternal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SeekEndInternal);
			return cb_seekEndInternal;
		}

		static void n_SeekEndInternal (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SeekEndInternal ();
		}

		/// <summary>
		/// Reached from Java through n_SeekEndInternal; subclasses supply the body.
		/// </summary>
		[global::Android.Runtime.Register ("seekEndInternal", "()V", "GetSeekEndInternalHandler")]
		protected abstract void SeekEndInternal ();

		static Delegate GetSeekProcessedHandler ()
		{
			if (cb_seekProcessed == null)
				cb_seekProcessed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SeekProcessed);
			return cb_seekProcessed;
		}

		static void n_SeekProcessed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SeekProcessed ();
		}

		/// <summary>
		/// Same two-way pattern as SeekEnd, for Java's seekProcessed.
		/// </summary>
		[global::Android.Runtime.Register ("seekProcessed", "()V", "GetSeekProcessedHandler")]
		public virtual unsafe void SeekProcessed ()
		{
			const string __id = "seekProcessed.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetSeekProcessedInternalHandler ()
		{
			if (cb_seekProcessedInternal == null)
				cb_seekProcessedInternal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SeekProcessedInternal);
			return cb_seekProcessedInternal;
		}

		static void n_SeekProcessedInternal (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SeekProcessedInternal ();
		}

		/// <summary>
		/// Reached from Java through n_SeekProcessedInternal; subclasses supply the body.
		/// </summary>
		[global::Android.Runtime.Register ("seekProcessedInternal", "()V", "GetSeekProcessedInternalHandler")]
		protected abstract void SeekProcessedInternal ();

		static Delegate GetSeekStart_JHandler ()
		{
			if (cb_seekStart_J == null)
				cb_seekStart_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SeekStart_J);
			return cb_seekStart_J;
		}

		/// <summary>
		/// newPosition arrives as a 64-bit Java long and maps one-to-one onto C# long; this class
		/// fixes no unit for it.
		/// </summary>
		static void n_SeekStart_J (IntPtr jnienv, IntPtr native__this, long newPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SeekStart (newPosition);
		}

		[global::Android.Runtime.Register ("seekStart", "(J)V", "GetSeekStart_JHandler")]
		public virtual unsafe void SeekStart (long newPosition)
		{
			const string __id = "seekStart.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// JniArgumentValue(long) keeps all 64 bits, so a value such as 5000000000, too large
			// for an int, reaches Java intact.
			__args [0] = new JniArgumentValue (newPosition);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSeekStartInternal_JHandler ()
		{
			if (cb_seekStartInternal_J == null)
				cb_seekStartInternal_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SeekStartInternal_J);
			return cb_seekStartInternal_J;
		}

		static void n_SeekStartInternal_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SeekStartInternal (p0);
		}

		/// <summary>
		/// Subclasses implement this to receive the seek target as the same long value Java sent.
		/// </summary>
		[global::Android.Runtime.Register ("seekStartInternal", "(J)V", "GetSeekStartInternal_JHandler")]
		protected abstract void SeekStartInternal (long p0);

		static Delegate GetSendError_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_sendError_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_sendError_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_SendError_Ljava_lang_String_Ljava_lang_String_I);
			return cb_sendError_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// GetString copies each Java string into a managed string; DoNotTransfer leaves the Java
		/// references with the caller, and severity stays a plain int.
		/// </summary>
		static void n_SendError_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_code, IntPtr native_message, int severity)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var code = global::Android.Runtime.JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer);
			var message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.SendError (code, message, severity);
		}

		/// <summary>
		/// Managed callers send a code, message and severity to Java's sendError; nothing in this
		/// method restricts severity to any set of values.
		/// </summary>
		[global::Android.Runtime.Register ("sendError", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetSendError_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void SendError (string? code, string? message, int severity)
		{
			const string __id = "sendError.(Ljava/lang/String;Ljava/lang/String;I)V";
			// NewString makes a Java string local reference for each argument; both are freed in
			// the finally below, even when the Java call throws.
			var native_code = global::Android.Runtime.JNIEnv.NewString (code);
			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_code);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue (severity);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the two references keeps repeated calls from piling up local references
				// in the current JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_code);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		static Delegate GetSendErrorInternal_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_sendErrorInternal_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_sendErrorInternal_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_SendErrorInternal_Ljava_lang_String_Ljava_lang_String_I);
			return cb_sendErrorInternal_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// The Internal counterpart copies both strings the same way before calling the subclass
		/// override.
		/// </summary>
		static void n_SendErrorInternal_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendErrorInternal (p0, p1, p2);
		}

		/// <summary>
		/// The IntDef attribute only documents that p2 is expected to be one of the three severity
		/// constants of SolralorPlayerException. It is not enforced at run time.
		/// </summary>
		[global::Android.Runtime.Register ("sendErrorInternal", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetSendErrorInternal_Ljava_lang_String_Ljava_lang_String_IHandler")]
		protected abstract void SendErrorInternal (string? p0, string? p1, [global::Android.Runtime.IntDef (Type = "Com.Solralor.Android.Player.Exceptions.SolralorPlayerException", Fields = new string [] { "SeverityInfo", "SeverityWarning", "SeverityError" })] int p2);

		static Delegate GetStart_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_Handler ()
		{
			if (cb_start_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_ == null)
				cb_start_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Start_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_);
			return cb_start_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_;
		}

		static void n_Start_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerController, IntPtr native_analyticsMetaData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The controller and metadata are both wrapped without taking ownership; nulls from
			// Java reach Start as null.
			var playerController = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_playerController, JniHandleOwnership.DoNotTransfer)!;
			var analyticsMetaData = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsMetaData> (native_analyticsMetaData, JniHandleOwnership.DoNotTransfer)!;
			__this.Start (playerController, analyticsMetaData);
		}

		/// <summary>
		/// Managed calls go to Java's start with both objects; Java callers reach a managed
		/// override through GetStart...Handler.
		/// </summary>
		[global::Android.Runtime.Register ("start", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/analytics/AnalyticsMetaData;)V", "GetStart_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_Handler")]
		public virtual unsafe void Start (global::Com.Solralor.Android.Player.PlayerController? playerController, global::Com.Solralor.Analytics.AnalyticsMetaData? analyticsMetaData)
		{
			const string __id = "start.(Lcom/solralor/android/player/PlayerController;Lcom/solralor/analytics/AnalyticsMetaData;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both types already expose Handle, so no cast is needed; each null becomes a zero
				// handle.
				__args [0] = new JniArgumentValue ((playerController == null) ? IntPtr.Zero : playerController.Handle);
				__args [1] = new JniArgumentValue ((analyticsMetaData == null) ? IntPtr.Zero : analyticsMetaData.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until Java's start has returned.
				GC.KeepAlive (playerController);
				GC.KeepAlive (analyticsMetaData);
			}
		}

		static Delegate GetStartInternal_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_Handler ()
		{
			if (cb_startInternal_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_ == null)
				cb_startInternal_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StartInternal_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_);
			return cb_startInternal_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_;
		}

		static void n_StartInternal_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsMetaData> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.StartInternal (p0, p1);
		}

		/// <summary>
		/// Subclasses implement this; Java calls it through n_StartInternal with both arguments
		/// already wrapped.
		/// </summary>
		[global::Android.Runtime.Register ("startInternal", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/analytics/AnalyticsMetaData;)V", "GetStartInternal_Lcom_solralor_android_player_PlayerController_Lcom_solralor_analytics_AnalyticsMetaData_Handler")]
		protected abstract void StartInternal (global::Com.Solralor.Android.Player.PlayerController? p0, global::Com.Solralor.Analytics.AnalyticsMetaData? p1);

		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Stop ();
		}

		/// <summary>
		/// Managed calls go to Java's stop; Java reaches managed overrides through GetStopHandler.
		/// </summary>
		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			const string __id = "stop.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetStopInternalHandler ()
		{
			if (cb_stopInternal == null)
				cb_stopInternal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopInternal);
			return cb_stopInternal;
		}

		static void n_StopInternal (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopInternal ();
		}

		/// <summary>
		/// Reached from Java through n_StopInternal; subclasses supply the body.
		/// </summary>
		[global::Android.Runtime.Register ("stopInternal", "()V", "GetStopInternalHandler")]
		protected abstract void StopInternal ();

		static Delegate GetIdHandler ()
		{
			if (cb_id == null)
				cb_id = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Id);
			return cb_id;
		}

		/// <summary>
		/// The only n_ method that returns a value to Java: the Class result must cross back as a
		/// JNI handle.
		/// </summary>
		static IntPtr n_Id (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference of its own, separate from the
			// handle the managed Class wrapper holds.
			return JNIEnv.ToLocalJniHandle (__this.Id ());
		}

		/// <summary>
		/// Unlike the public pairs above, this and the three members after it have no managed body
		/// that calls Java; each subclass returns a Java Class, which reaches Java only through
		/// n_Id.
		/// </summary>
		[global::Android.Runtime.Register ("id", "()Ljava/lang/Class;", "GetIdHandler")]
		public abstract unsafe global::Java.Lang.Class Id ();

		static Delegate GetOnDestroy_Lcom_solralor_android_player_PlayerController_Handler ()
		{
			if (cb_onDestroy_Lcom_solralor_android_player_PlayerController_ == null)
				cb_onDestroy_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDestroy_Lcom_solralor_android_player_PlayerController_);
			return cb_onDestroy_Lcom_solralor_android_player_PlayerController_;
		}

		static void n_OnDestroy_Lcom_solralor_android_player_PlayerController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The controller handle is borrowed from the JNI frame and wrapped without ownership.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDestroy (p0);
		}

		/// <summary>
		/// Subclasses implement this; Java calls it with the controller through n_OnDestroy.
		/// </summary>
		[global::Android.Runtime.Register ("onDestroy", "(Lcom/solralor/android/player/PlayerController;)V", "GetOnDestroy_Lcom_solralor_android_player_PlayerController_Handler")]
		public abstract unsafe void OnDestroy (global::Com.Solralor.Android.Player.PlayerController? p0);

		static Delegate GetOnOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_Handler ()
		{
			if (cb_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ == null)
				cb_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_);
			return cb_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_;
		}

		static void n_OnOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// p1 is an Android Bundle, wrapped as Android.OS.Bundle without taking ownership.
			var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOpenBundle (p0, p1);
		}

		/// <summary>
		/// Subclasses implement this to receive the controller and a Bundle from Java through
		/// n_OnOpenBundle.
		/// </summary>
		[global::Android.Runtime.Register ("onOpenBundle", "(Lcom/solralor/android/player/PlayerController;Landroid/os/Bundle;)V", "GetOnOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_Handler")]
		public abstract unsafe void OnOpenBundle (global::Com.Solralor.Android.Player.PlayerController? p0, global::Android.OS.Bundle? p1);

		static Delegate GetOnOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_Handler ()
		{
			if (cb_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ == null)
				cb_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_);
			return cb_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_;
		}

		static void n_OnOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Both the controller and the PlayerConfig are wrapped without taking ownership.
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOpenState (p0, p1);
		}

		/// <summary>
		/// Subclasses implement this to receive the controller and its PlayerConfig from Java
		/// through n_OnOpenState.
		/// </summary>
		[global::Android.Runtime.Register ("onOpenState", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/player/PlayerConfig;)V", "GetOnOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_Handler")]
		public abstract unsafe void OnOpenState (global::Com.Solralor.Android.Player.PlayerController? p0, global::Com.Solralor.Android.Player.PlayerConfig? p1);

	}
}
