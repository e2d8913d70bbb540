/*
 * Lets managed code drive a Java object that implements NativePlayerHolderControllable through
 * JNI, and lets Java calls on a managed implementation reach its C# methods. Each interface method
 * comes as a trio: a public method that looks up the Java method ID once against the instance's
 * class reference and invokes it with CallVoidMethod; a static n_ callback that finds the managed
 * peer for a Java "this" and forwards the call; and a getter that lazily wraps that callback in a
 * delegate built by JNINativeWrapper.CreateDelegate. The constructor checks the handle and keeps a
 * global reference to the object's runtime class, which every method-ID lookup depends on and
 * Dispose releases. Method IDs are cached per instance, while the callback delegates are cached
 * per type in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	/// <summary>
	/// Maps this type to the Java interface name, with DoNotGenerateAcw=true so no Java callable
	/// wrapper is produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/NativePlayerHolderControllable", DoNotGenerateAcw=true)]
	internal class INativePlayerHolderControllableInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped instance, set in the
		/// constructor and used as the class for every GetMethodID lookup below. It is IntPtr.Zero
		/// before construction finishes and after Dispose, so the public methods must not be called
		/// once the invoker is disposed.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Peer member table keyed by the Java interface name. Validate gets the interface's class
		/// reference from it, and ThresholdType gets the managed peer type from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/NativePlayerHolderControllable", typeof (INativePlayerHolderControllableInvoker));

		/// <summary>
		/// This is the interface's class, not the concrete class held in class_ref, so the
		/// instance-of check in Validate accepts any Java class that implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared static member table to the base object, so every instance resolves
		/// through the same interface-level peer data.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class rather than the interface class, so lookups made
		/// against the threshold class find the implementing class's methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a raw handle, typed as the interface; transfer says whether
		/// the caller's JNI reference is handed over to the peer or left with the caller.
		/// </summary>
		public static  INativePlayerHolderControllable GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable> (handle, transfer);
		}

		/// <summary>
		/// Runs as part of the base constructor's arguments, so a bad handle throws before any peer
		/// state exists. For example, a handle to a java.lang.String gives an InvalidCastException
		/// naming java.lang.String and the Java interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				        Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.NativePlayerHolderControllable"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference first, then lets the base release the instance handle.
		/// Setting the field to zero keeps a second Dispose from deleting the same global reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base constructor gets the validated handle and takes ownership as set by transfer;
		/// the body then reads the instance's class through the now-set Handle.
		/// </summary>
		public INativePlayerHolderControllableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference so class_ref stays usable on later calls
			// and other threads, then the local one is released so it does not take up a slot in
			// the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One delegate per type, shared by all instances; it stays null until the getter below
		/// first runs.
		/// </summary>
		static Delegate cb_frameworkStartedSeeking_I;
		/// <summary>
		/// Builds the delegate on first request and returns the same instance afterwards, so the
		/// wrapped callback keeps a live reference for as long as the type is loaded.
		/// </summary>
		static Delegate GetFrameworkStartedSeeking_IHandler ()
		{
			if (cb_frameworkStartedSeeking_I == null)
				cb_frameworkStartedSeeking_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_FrameworkStartedSeeking_I);
			return cb_frameworkStartedSeeking_I;
		}

		/// <summary>
		/// Entry point for Java calling frameworkStartedSeeking on a managed implementation: jnienv
		/// is the JNI environment and native__this the Java object. DoNotTransfer leaves that
		/// reference owned by the JNI caller, and the int arrives unconverted and is passed
		/// straight on.
		/// </summary>
		static void n_FrameworkStartedSeeking_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FrameworkStartedSeeking (p0);
		}

		/// <summary>
		/// Per-instance method ID cache; IntPtr.Zero means the ID has not been looked up yet.
		/// </summary>
		IntPtr id_frameworkStartedSeeking_I;
		/// <summary>
		/// Resolves the ID once with signature "(I)V", one Java int and a void return, against the
		/// concrete class. The argument goes in a one-element stackalloc JValue array, so there is
		/// no heap allocation and the array is only valid for the duration of this call.
		/// </summary>
		public unsafe void FrameworkStartedSeeking (int p0)
		{
			if (id_frameworkStartedSeeking_I == IntPtr.Zero)
				id_frameworkStartedSeeking_I = JNIEnv.GetMethodID (class_ref, "frameworkStartedSeeking", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_frameworkStartedSeeking_I, __args);
		}

		static Delegate cb_frameworkStoppedSeeking;
		static Delegate GetFrameworkStoppedSeekingHandler ()
		{
			if (cb_frameworkStoppedSeeking == null)
				cb_frameworkStoppedSeeking = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FrameworkStoppedSeeking);
			return cb_frameworkStoppedSeeking;
		}

		/// <summary>
		/// Same forwarding as the other callbacks, for a Java method with no arguments besides the
		/// object itself.
		/// </summary>
		static void n_FrameworkStoppedSeeking (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FrameworkStoppedSeeking ();
		}

		IntPtr id_frameworkStoppedSeeking;
		/// <summary>
		/// Takes no arguments, so CallVoidMethod is used without an argument array; the signature
		/// "()V" must match the Java declaration exactly or the lookup fails.
		/// </summary>
		public void FrameworkStoppedSeeking ()
		{
			if (id_frameworkStoppedSeeking == IntPtr.Zero)
				id_frameworkStoppedSeeking = JNIEnv.GetMethodID (class_ref, "frameworkStoppedSeeking", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_frameworkStoppedSeeking);
		}

		static Delegate cb_load_Ljava_lang_String_;
		static Delegate GetLoad_Ljava_lang_String_Handler ()
		{
			if (cb_load_Ljava_lang_String_ == null)
				cb_load_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Load_Ljava_lang_String_);
			return cb_load_Ljava_lang_String_;
		}

		/// <summary>
		/// Incoming Java string for load: the handle is turned into a managed string with
		/// DoNotTransfer, because the local reference belongs to the JNI caller and will be freed
		/// when that call returns.
		/// </summary>
		static void n_Load_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Load (p0);
		}

		IntPtr id_load_Ljava_lang_String_;
		/// <summary>
		/// Passes a managed string to Java load by building a new Java string for the duration of
		/// the call.
		/// </summary>
		public unsafe void Load (string p0)
		{
			if (id_load_Ljava_lang_String_ == IntPtr.Zero)
				id_load_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "load", "(Ljava/lang/String;)V");
			// NewString creates a local reference that this method owns, so it has to be released
			// below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_load_Ljava_lang_String_, __args);
			// Releasing the local reference here matters when Load is called repeatedly from
			// managed code that does not return to Java in between: local references pile up until
			// then and can overflow the local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		static Delegate GetOnErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
				cb_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
			return cb_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}

		/// <summary>
		/// The ErrorType argument arrives as a Java object handle and is mapped to its managed
		/// wrapper before the managed OnErrorReceived runs; the caller keeps ownership of that
		/// handle.
		/// </summary>
		static void n_OnErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnErrorReceived (p0);
		}

		IntPtr id_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		/// <summary>
		/// The signature names the Java ErrorType class, so the wrapper passed in must wrap an
		/// instance of that class.
		/// </summary>
		public unsafe void OnErrorReceived (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType p0)
		{
			if (id_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == IntPtr.Zero)
				id_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNIEnv.GetMethodID (class_ref, "onErrorReceived", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V");
			JValue* __args = stackalloc JValue [1];
			// A null managed ErrorType is sent as IntPtr.Zero, which Java sees as null; otherwise
			// the wrapper's existing handle is passed, so no new reference is made and nothing
			// needs deleting afterwards.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_, __args);
		}

		static Delegate cb_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		static Delegate GetOnFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
				cb_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
			return cb_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}

		/// <summary>
		/// Works like the OnErrorReceived callback but forwards to OnFatalErrorReceived.
		/// </summary>
		static void n_OnFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFatalErrorReceived (p0);
		}

		IntPtr id_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		/// <summary>
		/// Same argument handling and signature as OnErrorReceived; only the Java method name, and
		/// so the cached ID, differ.
		/// </summary>
		public unsafe void OnFatalErrorReceived (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType p0)
		{
			if (id_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == IntPtr.Zero)
				id_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNIEnv.GetMethodID (class_ref, "onFatalErrorReceived", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_, __args);
		}

		static Delegate cb_onInitializeStreamLoadOrResume;
		static Delegate GetOnInitializeStreamLoadOrResumeHandler ()
		{
			if (cb_onInitializeStreamLoadOrResume == null)
				cb_onInitializeStreamLoadOrResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInitializeStreamLoadOrResume);
			return cb_onInitializeStreamLoadOrResume;
		}

		/// <summary>
		/// No-argument callback that forwards onInitializeStreamLoadOrResume to the managed
		/// implementation.
		/// </summary>
		static void n_OnInitializeStreamLoadOrResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInitializeStreamLoadOrResume ();
		}

		IntPtr id_onInitializeStreamLoadOrResume;
		/// <summary>
		/// Looks up "onInitializeStreamLoadOrResume" with "()V" on first use and calls it on the
		/// wrapped Java object.
		/// </summary>
		public void OnInitializeStreamLoadOrResume ()
		{
			if (id_onInitializeStreamLoadOrResume == IntPtr.Zero)
				id_onInitializeStreamLoadOrResume = JNIEnv.GetMethodID (class_ref, "onInitializeStreamLoadOrResume", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onInitializeStreamLoadOrResume);
		}

		static Delegate cb_pause;
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		/// <summary>
		/// Forwards a Java pause call to the managed implementation resolved from native__this.
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}

		IntPtr id_pause;
		/// <summary>
		/// Calls Java pause; the first call pays for the method ID lookup, and later calls reuse
		/// the cached ID.
		/// </summary>
		public void Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_pause);
		}

		static Delegate cb_play;
		static Delegate GetPlayHandler ()
		{
			if (cb_play == null)
				cb_play = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Play);
			return cb_play;
		}

		/// <summary>
		/// Forwards a Java play call to the managed implementation.
		/// </summary>
		static void n_Play (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Play ();
		}

		IntPtr id_play;
		/// <summary>
		/// Calls Java play with no arguments through the cached ID.
		/// </summary>
		public void Play ()
		{
			if (id_play == IntPtr.Zero)
				id_play = JNIEnv.GetMethodID (class_ref, "play", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_play);
		}

		static Delegate cb_resume;
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Resume);
			return cb_resume;
		}

		/// <summary>
		/// Forwards a Java resume call to the managed implementation.
		/// </summary>
		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}

		IntPtr id_resume;
		/// <summary>
		/// Calls Java resume with no arguments through the cached ID.
		/// </summary>
		public void Resume ()
		{
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_resume);
		}

		static Delegate cb_seekToPosition_I;
		static Delegate GetSeekToPosition_IHandler ()
		{
			if (cb_seekToPosition_I == null)
				cb_seekToPosition_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SeekToPosition_I);
			return cb_seekToPosition_I;
		}

		/// <summary>
		/// Forwards a Java seekToPosition call; the Java int maps directly to a 32-bit C# int, so
		/// the value is passed through as received.
		/// </summary>
		static void n_SeekToPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekToPosition (p0);
		}

		IntPtr id_seekToPosition_I;
		/// <summary>
		/// Passes p0 as a Java int with no scaling or range check; for example 90000 reaches Java
		/// as 90000, and a negative value is passed through unchanged.
		/// </summary>
		public unsafe void SeekToPosition (int p0)
		{
			if (id_seekToPosition_I == IntPtr.Zero)
				id_seekToPosition_I = JNIEnv.GetMethodID (class_ref, "seekToPosition", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_seekToPosition_I, __args);
		}

		static Delegate cb_setCurrentAiringIsLiveAiring_Z;
		static Delegate GetSetCurrentAiringIsLiveAiring_ZHandler ()
		{
			if (cb_setCurrentAiringIsLiveAiring_Z == null)
				cb_setCurrentAiringIsLiveAiring_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCurrentAiringIsLiveAiring_Z);
			return cb_setCurrentAiringIsLiveAiring_Z;
		}

		/// <summary>
		/// "Z" in the signature is a Java boolean, which arrives here already marshalled to a C#
		/// bool.
		/// </summary>
		static void n_SetCurrentAiringIsLiveAiring_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCurrentAiringIsLiveAiring (p0);
		}

		IntPtr id_setCurrentAiringIsLiveAiring_Z;
		/// <summary>
		/// The bool is wrapped in a JValue for the "(Z)V" signature, so true and false reach Java
		/// as a Java boolean.
		/// </summary>
		public unsafe void SetCurrentAiringIsLiveAiring (bool p0)
		{
			if (id_setCurrentAiringIsLiveAiring_Z == IntPtr.Zero)
				id_setCurrentAiringIsLiveAiring_Z = JNIEnv.GetMethodID (class_ref, "setCurrentAiringIsLiveAiring", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCurrentAiringIsLiveAiring_Z, __args);
		}

		static Delegate cb_setIsLivePossible_Z;
		static Delegate GetSetIsLivePossible_ZHandler ()
		{
			if (cb_setIsLivePossible_Z == null)
				cb_setIsLivePossible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsLivePossible_Z);
			return cb_setIsLivePossible_Z;
		}

		/// <summary>
		/// Forwards setIsLivePossible with its boolean argument to the managed implementation.
		/// </summary>
		static void n_SetIsLivePossible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIsLivePossible (p0);
		}

		IntPtr id_setIsLivePossible_Z;
		/// <summary>
		/// Calls Java setIsLivePossible with one boolean argument through a stack-allocated
		/// argument array.
		/// </summary>
		public unsafe void SetIsLivePossible (bool p0)
		{
			if (id_setIsLivePossible_Z == IntPtr.Zero)
				id_setIsLivePossible_Z = JNIEnv.GetMethodID (class_ref, "setIsLivePossible", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setIsLivePossible_Z, __args);
		}

		static Delegate cb_setReplayEnabled_Z;
		static Delegate GetSetReplayEnabled_ZHandler ()
		{
			if (cb_setReplayEnabled_Z == null)
				cb_setReplayEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetReplayEnabled_Z);
			return cb_setReplayEnabled_Z;
		}

		/// <summary>
		/// Forwards setReplayEnabled with its boolean argument to the managed implementation.
		/// </summary>
		static void n_SetReplayEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetReplayEnabled (p0);
		}

		IntPtr id_setReplayEnabled_Z;
		/// <summary>
		/// Calls Java setReplayEnabled; like the other setters, it returns nothing and reads no
		/// value back.
		/// </summary>
		public unsafe void SetReplayEnabled (bool p0)
		{
			if (id_setReplayEnabled_Z == IntPtr.Zero)
				id_setReplayEnabled_Z = JNIEnv.GetMethodID (class_ref, "setReplayEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setReplayEnabled_Z, __args);
		}

		static Delegate cb_setVideoIsLive_Z;
		static Delegate GetSetVideoIsLive_ZHandler ()
		{
			if (cb_setVideoIsLive_Z == null)
				cb_setVideoIsLive_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVideoIsLive_Z);
			return cb_setVideoIsLive_Z;
		}

		/// <summary>
		/// Forwards setVideoIsLive with its boolean argument to the managed implementation.
		/// </summary>
		static void n_SetVideoIsLive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoIsLive (p0);
		}

		IntPtr id_setVideoIsLive_Z;
		/// <summary>
		/// Calls Java setVideoIsLive, looking up the "(Z)V" method on first use.
		/// </summary>
		public unsafe void SetVideoIsLive (bool p0)
		{
			if (id_setVideoIsLive_Z == IntPtr.Zero)
				id_setVideoIsLive_Z = JNIEnv.GetMethodID (class_ref, "setVideoIsLive", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setVideoIsLive_Z, __args);
		}

		static Delegate cb_setVideoLength_I;
		static Delegate GetSetVideoLength_IHandler ()
		{
			if (cb_setVideoLength_I == null)
				cb_setVideoLength_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVideoLength_I);
			return cb_setVideoLength_I;
		}

		/// <summary>
		/// Forwards setVideoLength with its int argument to the managed implementation.
		/// </summary>
		static void n_SetVideoLength_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoLength (p0);
		}

		IntPtr id_setVideoLength_I;
		/// <summary>
		/// Passes the int unchanged as the single Java int argument of setVideoLength.
		/// </summary>
		public unsafe void SetVideoLength (int p0)
		{
			if (id_setVideoLength_I == IntPtr.Zero)
				id_setVideoLength_I = JNIEnv.GetMethodID (class_ref, "setVideoLength", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setVideoLength_I, __args);
		}

		static Delegate cb_setVideoLivePosition_I;
		static Delegate GetSetVideoLivePosition_IHandler ()
		{
			if (cb_setVideoLivePosition_I == null)
				cb_setVideoLivePosition_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVideoLivePosition_I);
			return cb_setVideoLivePosition_I;
		}

		/// <summary>
		/// Forwards setVideoLivePosition with its int argument to the managed implementation.
		/// </summary>
		static void n_SetVideoLivePosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoLivePosition (p0);
		}

		IntPtr id_setVideoLivePosition_I;
		/// <summary>
		/// Passes the int unchanged to Java setVideoLivePosition through a one-element argument
		/// array.
		/// </summary>
		public unsafe void SetVideoLivePosition (int p0)
		{
			if (id_setVideoLivePosition_I == IntPtr.Zero)
				id_setVideoLivePosition_I = JNIEnv.GetMethodID (class_ref, "setVideoLivePosition", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setVideoLivePosition_I, __args);
		}

		static Delegate cb_startWaitingForStreamToStart;
		static Delegate GetStartWaitingForStreamToStartHandler ()
		{
			if (cb_startWaitingForStreamToStart == null)
				cb_startWaitingForStreamToStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartWaitingForStreamToStart);
			return cb_startWaitingForStreamToStart;
		}

		/// <summary>
		/// Forwards startWaitingForStreamToStart to the managed implementation.
		/// </summary>
		static void n_StartWaitingForStreamToStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartWaitingForStreamToStart ();
		}

		IntPtr id_startWaitingForStreamToStart;
		/// <summary>
		/// Calls Java startWaitingForStreamToStart with no arguments, caching the "()V" method ID
		/// on first use.
		/// </summary>
		public void StartWaitingForStreamToStart ()
		{
			if (id_startWaitingForStreamToStart == IntPtr.Zero)
				id_startWaitingForStreamToStart = JNIEnv.GetMethodID (class_ref, "startWaitingForStreamToStart", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_startWaitingForStreamToStart);
		}

		static Delegate cb_stop;
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Forwards a Java stop call to the managed implementation.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}

		IntPtr id_stop;
		/// <summary>
		/// Calls Java stop through the cached ID; like every public method here, it needs
		/// class_ref, so it must run before Dispose.
		/// </summary>
		public void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_stop);
		}
	}
}
