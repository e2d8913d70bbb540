/*
 * Connects three Java interfaces of the player library with .NET code in both directions. Each
 * Invoker wraps an existing Java object: its constructor checks the object's type and keeps a
 * global reference to the object's class, and each managed method looks up its JNI method ID on
 * first use and then calls into Java. The static n_ methods go the other way: they take a Java
 * call and pass it to the managed peer of that object. The Implementor classes are Java objects,
 * built with a no-argument Java constructor, that turn each callback into an EventHandler call
 * with a fixed sender and an EventArgs carrying the callback's single argument. __IsEmpty tells
 * whether an implementor has no handlers left.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player {

	/// <summary>
	/// Managed proxy for a Java object that implements CatchupListener; DoNotGenerateAcw means no
	/// Java callable wrapper is produced for this type, since it only wraps objects that already
	/// exist in Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/solralor/android/player/CatchupListener", DoNotGenerateAcw=true)]
	internal class ICatchupListenerInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Player.ICatchupListener {

		/// <summary>
		/// Handle of the CatchupListener interface class itself, taken from _members; Validate uses
		/// it to test incoming objects, while method lookups use class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the concrete class captured in the constructor, so after Dispose this returns
		/// IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, owned by this
		/// instance: created in the constructor, deleted in Dispose, and used for every GetMethodID
		/// lookup below.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle, reusing one if it exists; the transfer value
		/// decides whether the peer takes over the reference.
		/// </summary>
		public static new global::Com.Solralor.Android.Player.ICatchupListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ICatchupListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is adopted, so a handle whose
		/// object does not implement the interface throws InvalidCastException naming its real Java
		/// class and no peer is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.CatchupListener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is released before the base disposal and then set to zero, so
		/// a second Dispose does not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICatchupListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is only valid in the current JNI frame;
			// it is promoted to a global one for later calls and the local one is freed straight
			// away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cached across all instances; it is built on the first request and reused after
		/// that.
		/// </summary>
		static Delegate? cb_onCatchupEnded;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnCatchupEnded in a JNINativeWrapper delegate of shape (env, this) returning
		/// void; this file has no caller for it, and warning 0169 is turned off around these
		/// members.
		/// </summary>
		static Delegate GetOnCatchupEndedHandler ()
		{
			if (cb_onCatchupEnded == null)
				cb_onCatchupEnded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCatchupEnded);
			return cb_onCatchupEnded;
		}

		/// <summary>
		/// Java-to-managed direction: finds the managed peer of native__this with DoNotTransfer, so
		/// the JNI caller keeps its reference, and forwards the call to it.
		/// </summary>
		static void n_OnCatchupEnded (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ICatchupListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.OnCatchupEnded ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; zero means it has not been looked up yet, and "()V" means
		/// no arguments and a void result.
		/// </summary>
		IntPtr id_onCatchupEnded;
		public void OnCatchupEnded ()
		{
			if (id_onCatchupEnded == IntPtr.Zero)
				id_onCatchupEnded = JNIEnv.GetMethodID (class_ref, "onCatchupEnded", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onCatchupEnded);
		}

		static Delegate? cb_onCatchupSeek_Lcom_solralor_android_player_CatchupConfiguration_Type_;
#pragma warning disable 0169
		static Delegate GetOnCatchupSeek_Lcom_solralor_android_player_CatchupConfiguration_Type_Handler ()
		{
			if (cb_onCatchupSeek_Lcom_solralor_android_player_CatchupConfiguration_Type_ == null)
				cb_onCatchupSeek_Lcom_solralor_android_player_CatchupConfiguration_Type_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCatchupSeek_Lcom_solralor_android_player_CatchupConfiguration_Type_);
			return cb_onCatchupSeek_Lcom_solralor_android_player_CatchupConfiguration_Type_;
		}

		static void n_OnCatchupSeek_Lcom_solralor_android_player_CatchupConfiguration_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Android.Player.ICatchupListener __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ICatchupListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument becomes a null wrapper here; the ! on the next line only
			// silences the nullable warning, so OnCatchupSeek can still receive null.
			global::Com.Solralor.Android.Player.CatchupConfiguration.Type? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.CatchupConfiguration.Type> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnCatchupSeek (p0!);
		}
#pragma warning restore 0169

		IntPtr id_onCatchupSeek_Lcom_solralor_android_player_CatchupConfiguration_Type_;
		/// <summary>
		/// Managed-to-Java call: builds a one-slot JValue array on the stack, and a null p0 becomes
		/// a null Java reference; the descriptor's $ marks Type as a class nested in
		/// CatchupConfiguration.
		/// </summary>
		public unsafe void OnCatchupSeek (global::Com.Solralor.Android.Player.CatchupConfiguration.Type? p0)
		{
			if (id_onCatchupSeek_Lcom_solralor_android_player_CatchupConfiguration_Type_ == IntPtr.Zero)
				id_onCatchupSeek_Lcom_solralor_android_player_CatchupConfiguration_Type_ = JNIEnv.GetMethodID (class_ref, "onCatchupSeek", "(Lcom/solralor/android/player/CatchupConfiguration$Type;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onCatchupSeek_Lcom_solralor_android_player_CatchupConfiguration_Type_, __args);
		}

		static Delegate? cb_onCatchupStarted_F;
#pragma warning disable 0169
		static Delegate GetOnCatchupStarted_FHandler ()
		{
			if (cb_onCatchupStarted_F == null)
				cb_onCatchupStarted_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_OnCatchupStarted_F);
			return cb_onCatchupStarted_F;
		}

		/// <summary>
		/// The float comes straight from JNI with no conversion and is forwarded to the managed
		/// OnCatchupStarted.
		/// </summary>
		static void n_OnCatchupStarted_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ICatchupListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.OnCatchupStarted (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCatchupStarted_F;
		/// <summary>
		/// Passes the float as a JValue float to match the "(F)V" descriptor; for example 1.5f
		/// reaches Java as 1.5.
		/// </summary>
		public unsafe void OnCatchupStarted (float p0)
		{
			if (id_onCatchupStarted_F == IntPtr.Zero)
				id_onCatchupStarted_F = JNIEnv.GetMethodID (class_ref, "onCatchupStarted", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCatchupStarted_F, __args);
		}

		/// <summary>
		/// Ties the Java interface name to this type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/CatchupListener", typeof (ICatchupListenerInvoker));
	}

	// event argument for CatchupListener.onCatchupSeek
	public partial class CatchupSeekEventArgs : global::System.EventArgs {

		/// <summary>
		/// Holds the Type value given to onCatchupSeek, which may be null, and exposes it through
		/// the read-only P0.
		/// </summary>
		public CatchupSeekEventArgs (global::Com.Solralor.Android.Player.CatchupConfiguration.Type? p0)
		{
			this.p0 = p0;
		}
		global::Com.Solralor.Android.Player.CatchupConfiguration.Type? p0;
		public global::Com.Solralor.Android.Player.CatchupConfiguration.Type? P0 {
			get { return p0; }
		}
	}

	// event argument for CatchupListener.onCatchupStarted
	public partial class CatchupStartedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Holds the float from onCatchupStarted unchanged.
		/// </summary>
		public CatchupStartedEventArgs (float p0)
		{
			this.p0 = p0;
		}
		float p0;
		public float P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/solralor/android/player/CatchupListenerImplementor")]
	internal sealed partial class ICatchupListenerImplementor : global::Java.Lang.Object, global::Com.Solralor.Android.Player.ICatchupListener {

		/// <summary>
		/// Passed as the sender of every handler call; it is assigned only on the path where this
		/// constructor creates the Java object.
		/// </summary>
		object sender;

		/// <summary>
		/// The base call with IntPtr.Zero creates no Java object; if a handle already exists the
		/// constructor returns at once, and sender stays null on that path.
		/// </summary>
		public unsafe ICatchupListenerImplementor (object sender)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Java creation happens in two steps around SetHandle: StartCreateInstance allocates
			// an object of this type's registered class using the "()V" constructor, SetHandle
			// with TransferLocalRef takes over the returned local reference, and
			// FinishCreateInstance completes construction once the peer already has its handle.
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

		/// <summary>
		/// Plain public fields, not events; each callback reads only its own field, and a null
		/// field makes that callback do nothing.
		/// </summary>
		public global::System.EventHandler? OnCatchupEndedHandler;
		public global::System.EventHandler<CatchupSeekEventArgs>? OnCatchupSeekHandler;
		public global::System.EventHandler<CatchupStartedEventArgs>? OnCatchupStartedHandler;

		public void OnCatchupEnded ()
		{
			// The handler is copied to a local first, so a field reset to null between the check
			// and the call cannot throw NullReferenceException.
			var __h = OnCatchupEndedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs (){

				});
		}

		/// <summary>
		/// p0 is handed on as received, null included, wrapped in CatchupSeekEventArgs.
		/// </summary>
		public void OnCatchupSeek (global::Com.Solralor.Android.Player.CatchupConfiguration.Type? p0)
		{
			var __h = OnCatchupSeekHandler;
			if (__h != null)
				__h (sender, new CatchupSeekEventArgs (p0));
		}

		public void OnCatchupStarted (float p0)
		{
			var __h = OnCatchupStartedHandler;
			if (__h != null)
				__h (sender, new CatchupStartedEventArgs (p0));
		}

		/// <summary>
		/// True only when all three handler fields are null; with just OnCatchupSeekHandler set,
		/// for example, it returns false.
		/// </summary>
		internal static bool __IsEmpty (ICatchupListenerImplementor value)
		{
			return value.OnCatchupEndedHandler == null && value.OnCatchupSeekHandler == null && value.OnCatchupStartedHandler == null;
		}
	}

	/// <summary>
	/// Same proxy pattern as above for ConfigurationProvider, whose two methods each take a
	/// configuration object and return one.
	/// </summary>
	[global::Android.Runtime.Register ("com/solralor/android/player/ConfigurationProvider", DoNotGenerateAcw=true)]
	internal class IConfigurationProviderInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Player.IConfigurationProvider {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::Com.Solralor.Android.Player.IConfigurationProvider GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IConfigurationProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.ConfigurationProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConfigurationProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getDrmConfiguration_Lcom_solralor_android_drm_DrmConfiguration_;
#pragma warning disable 0169
		static Delegate GetGetDrmConfiguration_Lcom_solralor_android_drm_DrmConfiguration_Handler ()
		{
			if (cb_getDrmConfiguration_Lcom_solralor_android_drm_DrmConfiguration_ == null)
				cb_getDrmConfiguration_Lcom_solralor_android_drm_DrmConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDrmConfiguration_Lcom_solralor_android_drm_DrmConfiguration_);
			return cb_getDrmConfiguration_Lcom_solralor_android_drm_DrmConfiguration_;
		}

		/// <summary>
		/// Calls the managed implementation and turns its result into a new local JNI handle that
		/// Java receives as the return value; a null result becomes a null reference.
		/// </summary>
		static IntPtr n_GetDrmConfiguration_Lcom_solralor_android_drm_DrmConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Android.Player.IConfigurationProvider __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IConfigurationProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The argument is declared non-nullable with !, yet a null Java argument still arrives
			// as null.
			global::Com.Solralor.Android.Drm.DrmConfiguration p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Drm.DrmConfiguration? __ret = __this.GetDrmConfiguration (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getDrmConfiguration_Lcom_solralor_android_drm_DrmConfiguration_;
		/// <summary>
		/// Descriptor: takes a DrmConfiguration and returns one.
		/// </summary>
		public unsafe global::Com.Solralor.Android.Drm.DrmConfiguration? GetDrmConfiguration (global::Com.Solralor.Android.Drm.DrmConfiguration p0)
		{
			if (id_getDrmConfiguration_Lcom_solralor_android_drm_DrmConfiguration_ == IntPtr.Zero)
				id_getDrmConfiguration_Lcom_solralor_android_drm_DrmConfiguration_ = JNIEnv.GetMethodID (class_ref, "getDrmConfiguration", "(Lcom/solralor/android/drm/DrmConfiguration;)Lcom/solralor/android/drm/DrmConfiguration;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the
			// returned wrapper to own; a null Java result gives null.
			global::Com.Solralor.Android.Drm.DrmConfiguration? __ret = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (JNIEnv.CallObjectMethod  (Handle, id_getDrmConfiguration_Lcom_solralor_android_drm_DrmConfiguration_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate? cb_getPlayerConfig_Lcom_solralor_android_player_PlayerConfig_;
#pragma warning disable 0169
		static Delegate GetGetPlayerConfig_Lcom_solralor_android_player_PlayerConfig_Handler ()
		{
			if (cb_getPlayerConfig_Lcom_solralor_android_player_PlayerConfig_ == null)
				cb_getPlayerConfig_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetPlayerConfig_Lcom_solralor_android_player_PlayerConfig_);
			return cb_getPlayerConfig_Lcom_solralor_android_player_PlayerConfig_;
		}

		/// <summary>
		/// Same flow as the DRM callback, for PlayerConfig in both the argument and the result.
		/// </summary>
		static IntPtr n_GetPlayerConfig_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Android.Player.IConfigurationProvider __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IConfigurationProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.PlayerConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.PlayerConfig? __ret = __this.GetPlayerConfig (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getPlayerConfig_Lcom_solralor_android_player_PlayerConfig_;
		/// <summary>
		/// Same shape as GetDrmConfiguration: the argument handle goes in one JValue, and the
		/// returned local reference is adopted by the wrapper.
		/// </summary>
		public unsafe global::Com.Solralor.Android.Player.PlayerConfig? GetPlayerConfig (global::Com.Solralor.Android.Player.PlayerConfig p0)
		{
			if (id_getPlayerConfig_Lcom_solralor_android_player_PlayerConfig_ == IntPtr.Zero)
				id_getPlayerConfig_Lcom_solralor_android_player_PlayerConfig_ = JNIEnv.GetMethodID (class_ref, "getPlayerConfig", "(Lcom/solralor/android/player/PlayerConfig;)Lcom/solralor/android/player/PlayerConfig;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Com.Solralor.Android.Player.PlayerConfig? __ret = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (JNIEnv.CallObjectMethod  (Handle, id_getPlayerConfig_Lcom_solralor_android_player_PlayerConfig_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Binds the ConfigurationProvider Java name to this type, as in the other invokers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/ConfigurationProvider", typeof (IConfigurationProviderInvoker));
	}

	/// <summary>
	/// Proxy for Java objects implementing CustomDashEventListener, with one callback that passes a
	/// single CustomEvent.
	/// </summary>
	[global::Android.Runtime.Register ("com/solralor/android/player/CustomDashEventListener", DoNotGenerateAcw=true)]
	internal class ICustomDashEventListenerInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Player.ICustomDashEventListener {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::Com.Solralor.Android.Player.ICustomDashEventListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ICustomDashEventListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.CustomDashEventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICustomDashEventListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onCustomDashEvent_Lcom_solralor_android_player_CustomDashEventListener_CustomEvent_;
#pragma warning disable 0169
		static Delegate GetOnCustomDashEvent_Lcom_solralor_android_player_CustomDashEventListener_CustomEvent_Handler ()
		{
			if (cb_onCustomDashEvent_Lcom_solralor_android_player_CustomDashEventListener_CustomEvent_ == null)
				cb_onCustomDashEvent_Lcom_solralor_android_player_CustomDashEventListener_CustomEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCustomDashEvent_Lcom_solralor_android_player_CustomDashEventListener_CustomEvent_);
			return cb_onCustomDashEvent_Lcom_solralor_android_player_CustomDashEventListener_CustomEvent_;
		}

		static void n_OnCustomDashEvent_Lcom_solralor_android_player_CustomDashEventListener_CustomEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Android.Player.ICustomDashEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ICustomDashEventListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// CustomEvent is nested in the interface, hence the $ in the JNI descriptor below; a
			// null argument again reaches the managed method as null.
			global::Com.Solralor.Android.Player.ICustomDashEventListener.CustomEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ICustomDashEventListener.CustomEvent> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnCustomDashEvent (p0!);
		}
#pragma warning restore 0169

		IntPtr id_onCustomDashEvent_Lcom_solralor_android_player_CustomDashEventListener_CustomEvent_;
		public unsafe void OnCustomDashEvent (global::Com.Solralor.Android.Player.ICustomDashEventListener.CustomEvent? p0)
		{
			if (id_onCustomDashEvent_Lcom_solralor_android_player_CustomDashEventListener_CustomEvent_ == IntPtr.Zero)
				id_onCustomDashEvent_Lcom_solralor_android_player_CustomDashEventListener_CustomEvent_ = JNIEnv.GetMethodID (class_ref, "onCustomDashEvent", "(Lcom/solralor/android/player/CustomDashEventListener$CustomEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onCustomDashEvent_Lcom_solralor_android_player_CustomDashEventListener_CustomEvent_, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/CustomDashEventListener", typeof (ICustomDashEventListenerInvoker));
	}

	// event argument for CustomDashEventListener.onCustomDashEvent
	public partial class CustomDashEventEventArgs : global::System.EventArgs {

		/// <summary>
		/// Holds the possibly null CustomEvent given to onCustomDashEvent.
		/// </summary>
		public CustomDashEventEventArgs (global::Com.Solralor.Android.Player.ICustomDashEventListener.CustomEvent? p0)
		{
			this.p0 = p0;
		}
		global::Com.Solralor.Android.Player.ICustomDashEventListener.CustomEvent? p0;
		public global::Com.Solralor.Android.Player.ICustomDashEventListener.CustomEvent? P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/solralor/android/player/CustomDashEventListenerImplementor")]
	internal sealed partial class ICustomDashEventListenerImplementor : global::Java.Lang.Object, global::Com.Solralor.Android.Player.ICustomDashEventListener {

		object sender;

		/// <summary>
		/// Built the same way as the CatchupListener implementor: the Java object is made only when
		/// no handle exists yet, and only then is sender stored.
		/// </summary>
		public unsafe ICustomDashEventListenerImplementor (object sender)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

		/// <summary>
		/// The only handler for the single callback, which is why it is just called Handler.
		/// </summary>
		public global::System.EventHandler<CustomDashEventEventArgs>? Handler;

		public void OnCustomDashEvent (global::Com.Solralor.Android.Player.ICustomDashEventListener.CustomEvent? p0)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new CustomDashEventEventArgs (p0));
		}

		/// <summary>
		/// True when Handler is null, as this type has no other handler field.
		/// </summary>
		internal static bool __IsEmpty (ICustomDashEventListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
