/*
 * Exposes a Java plugin object's getters and setters to C# as virtual properties, and lets Java
 * calls reach C# overrides of those properties. Each property accessor calls the Java method named
 * in its id string through the class's instance-method table. The results are converted from JNI
 * references into managed strings or wrappers, or read directly as a long. For calls in the other
 * direction, each Register attribute names a Get...Handler method that builds and caches a
 * delegate around a static n_ callback. That callback finds the managed Plugin for the Java
 * object, reads or writes the same virtual property, and converts the value back into a JNI value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Plugin {
	public partial class Plugin : global::Java.Lang.Object {
		/// <summary>
		/// Virtual so a C# subclass can override it; Java code reaches such an override through the
		/// handler named in the Register attribute.
		/// </summary>
		public virtual unsafe string AdViewability {
			// Binds the getter to the Java method getAdViewability; the signature
			// ()Ljava/lang/String; means no arguments and a String result.
			[Register ("getAdViewability", "()Ljava/lang/String;", "GetGetAdViewabilityHandler")]
			get {
				// The id joins the Java method name and its JNI signature with a dot, and the
				// member table uses it to look up the Java method, so it must match the Register
				// attribute exactly or the lookup fails at run time.
				const string __id = "getAdViewability.()Ljava/lang/String;";
				// Virtual dispatch with a null argument pointer, since the method takes no
				// arguments; a Java subclass override of getAdViewability runs, and the result
				// arrives as a local JNI reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString take ownership of the local reference and
				// release it after copying the characters into a managed string; the trailing !
				// only silences nullable warnings and adds no runtime check.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector named in the Register attribute of AdViewedDuration: the runtime calls it to
		/// get the delegate it binds to the Java method getAdViewedDuration.
		/// </summary>
		static Delegate GetGetAdViewedDurationHandler ()
		{
			// The delegate is built on the first call and kept in a static field, so later calls
			// return the same instance and it stays reachable for as long as Java may call it.
			if (cb_getAdViewedDuration == null)
				cb_getAdViewedDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdViewedDuration);
			return cb_getAdViewedDuration;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the JNI environment pointer and native__this the Java
		/// object whose getAdViewedDuration was called; the return value is a Java String
		/// reference.
		/// </summary>
		static IntPtr n_GetAdViewedDuration (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the JNI caller and must not be
			// released here; the lookup yields the managed Plugin peer for that Java object.
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a C# override supplies the value, then NewString
			// builds a fresh Java string and returns its local reference to the Java caller.
			return JNIEnv.NewString (__this.AdViewedDuration);
		}

		public virtual unsafe string AdViewedDuration {
			[Register ("getAdViewedDuration", "()Ljava/lang/String;", "GetGetAdViewedDurationHandler")]
			get {
				// Same name-dot-signature pattern as the other getters; a typo in this constant
				// would only surface at run time, when the Java method is looked up.
				const string __id = "getAdViewedDuration.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The _JniMarshal_PP_L cast picks a delegate shape of two IntPtr parameters (env and this)
		/// returning an IntPtr, which matches n_GetAdapter.
		/// </summary>
		static Delegate GetGetAdapterHandler ()
		{
			if (cb_getAdapter == null)
				cb_getAdapter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdapter);
			return cb_getAdapter;
		}

		/// <summary>
		/// Java-to-C# path for getAdapter: wraps the Java this reference, asks the virtual Adapter
		/// property, and hands the result back as a JNI reference.
		/// </summary>
		static IntPtr n_GetAdapter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed PlayerAdapter wrapper into a new local reference
			// that Java receives as the method result.
			return JNIEnv.ToLocalJniHandle (__this.Adapter);
		}

		/// <summary>
		/// Connector for setAdapter; _JniMarshal_PPL_V describes three IntPtr parameters (env,
		/// this, argument) and no result, which matches the setter callback.
		/// </summary>
		static Delegate GetSetAdapter_Lcom_zentemex_zenrotra_lib6_adapter_PlayerAdapter_Handler ()
		{
			if (cb_setAdapter_Lcom_zentemex_zenrotra_lib6_adapter_PlayerAdapter_ == null)
				cb_setAdapter_Lcom_zentemex_zenrotra_lib6_adapter_PlayerAdapter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdapter_Lcom_zentemex_zenrotra_lib6_adapter_PlayerAdapter_);
			return cb_setAdapter_Lcom_zentemex_zenrotra_lib6_adapter_PlayerAdapter_;
		}

		/// <summary>
		/// Called when Java invokes setAdapter: both references are wrapped, then the virtual
		/// Adapter setter is used, so a C# override sees the new value.
		/// </summary>
		static void n_SetAdapter_Lcom_zentemex_zenrotra_lib6_adapter_PlayerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the this lookup, this one has no null-forgiving !, since the argument may be
			// a Java null.
			var adapter = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Adapter.PlayerAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.Adapter = adapter;
		}

		/// <summary>
		/// PlayerAdapter read and written through the Java methods getAdapter and setAdapter; each
		/// accessor carries its own Register attribute and connector.
		/// </summary>
		public virtual unsafe global::Com.Zentemex.Zenrotra.Lib6.Adapter.PlayerAdapter Adapter {
			[Register ("getAdapter", "()Lcom/zentemex/zenrotra/lib6/adapter/PlayerAdapter;", "GetGetAdapterHandler")]
			get {
				const string __id = "getAdapter.()Lcom/zentemex/zenrotra/lib6/adapter/PlayerAdapter;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper lookup, which
				// takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Adapter.PlayerAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// The signature takes one PlayerAdapter argument and returns void (V).
			[Register ("setAdapter", "(Lcom/zentemex/zenrotra/lib6/adapter/PlayerAdapter;)V", "GetSetAdapter_Lcom_zentemex_zenrotra_lib6_adapter_PlayerAdapter_Handler")]
			set {
				const string __id = "setAdapter.(Lcom/zentemex/zenrotra/lib6/adapter/PlayerAdapter;)V";
				try {
					// A single argument slot is allocated on the stack; it lives only for this
					// call, which is why the accessor is declared unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as IntPtr.Zero, which Java sees as null; otherwise
					// the wrapper's JNI handle is passed through.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					// Virtual dispatch, so an override of setAdapter in a Java subclass runs.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until the Java call returns; without it the
					// collector could finalize value after its Handle was read, and the handle
					// could be released mid-call. Being in finally, it runs even when the call
					// throws.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Connector for getAdsAdapter, with the same build-once caching as the other handlers.
		/// </summary>
		static Delegate GetGetAdsAdapterHandler ()
		{
			if (cb_getAdsAdapter == null)
				cb_getAdsAdapter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdsAdapter);
			return cb_getAdsAdapter;
		}

		static IntPtr n_GetAdsAdapter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed AdAdapter into a local JNI reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.AdsAdapter);
		}

		/// <summary>
		/// Connector for setAdsAdapter, with the same three-pointer, no-result delegate shape as
		/// the setAdapter connector.
		/// </summary>
		static Delegate GetSetAdsAdapter_Lcom_zentemex_zenrotra_lib6_adapter_AdAdapter_Handler ()
		{
			if (cb_setAdsAdapter_Lcom_zentemex_zenrotra_lib6_adapter_AdAdapter_ == null)
				cb_setAdsAdapter_Lcom_zentemex_zenrotra_lib6_adapter_AdAdapter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdsAdapter_Lcom_zentemex_zenrotra_lib6_adapter_AdAdapter_);
			return cb_setAdsAdapter_Lcom_zentemex_zenrotra_lib6_adapter_AdAdapter_;
		}

		static void n_SetAdsAdapter_Lcom_zentemex_zenrotra_lib6_adapter_AdAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adsAdapter)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument lookup keeps no ! so that a Java null can reach the setter.
			var adsAdapter = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Adapter.AdAdapter> (native_adsAdapter, JniHandleOwnership.DoNotTransfer);
			__this.AdsAdapter = adsAdapter;
		}

		/// <summary>
		/// Same getter and setter pattern as Adapter, for an AdAdapter through the Java methods
		/// getAdsAdapter and setAdsAdapter.
		/// </summary>
		public virtual unsafe global::Com.Zentemex.Zenrotra.Lib6.Adapter.AdAdapter AdsAdapter {
			[Register ("getAdsAdapter", "()Lcom/zentemex/zenrotra/lib6/adapter/AdAdapter;", "GetGetAdsAdapterHandler")]
			get {
				const string __id = "getAdsAdapter.()Lcom/zentemex/zenrotra/lib6/adapter/AdAdapter;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Adapter.AdAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setAdsAdapter", "(Lcom/zentemex/zenrotra/lib6/adapter/AdAdapter;)V", "GetSetAdsAdapter_Lcom_zentemex_zenrotra_lib6_adapter_AdAdapter_Handler")]
			set {
				const string __id = "setAdsAdapter.(Lcom/zentemex/zenrotra/lib6/adapter/AdAdapter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null AdAdapter travels to Java as IntPtr.Zero.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds value alive across the Java call so that its handle stays valid until
					// setAdsAdapter returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Connector for getAdsExpected; the delegate returns an object reference because the Java
		/// result is a boxed Boolean.
		/// </summary>
		static Delegate GetGetAdsExpectedHandler ()
		{
			if (cb_getAdsExpected == null)
				cb_getAdsExpected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdsExpected);
			return cb_getAdsExpected;
		}

		static IntPtr n_GetAdsExpected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Boolean wrapper goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AdsExpected);
		}

		/// <summary>
		/// Typed as java.lang.Boolean, a boxed object rather than bool, so the Java method can
		/// return null as a third state besides true and false.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean AdsExpected {
			[Register ("getAdsExpected", "()Ljava/lang/Boolean;", "GetGetAdsExpectedHandler")]
			get {
				const string __id = "getAdsExpected.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped as a Java.Lang.Boolean; callers read the primitive value
				// from that wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector for getAppName.
		/// </summary>
		static Delegate GetGetAppNameHandler ()
		{
			if (cb_getAppName == null)
				cb_getAppName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppName);
			return cb_getAppName;
		}

		static IntPtr n_GetAppName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed AppName string is copied into a new Java string for the caller.
			return JNIEnv.NewString (__this.AppName);
		}

		public virtual unsafe string AppName {
			[Register ("getAppName", "()Ljava/lang/String;", "GetGetAppNameHandler")]
			get {
				const string __id = "getAppName.()Ljava/lang/String;";
				// Plain no-argument virtual call; the String result is copied out and its local
				// reference is released by the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector for getAppReleaseVersion.
		/// </summary>
		static Delegate GetGetAppReleaseVersionHandler ()
		{
			if (cb_getAppReleaseVersion == null)
				cb_getAppReleaseVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppReleaseVersion);
			return cb_getAppReleaseVersion;
		}

		static IntPtr n_GetAppReleaseVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed AppReleaseVersion into a new Java string.
			return JNIEnv.NewString (__this.AppReleaseVersion);
		}

		public virtual unsafe string AppReleaseVersion {
			[Register ("getAppReleaseVersion", "()Ljava/lang/String;", "GetGetAppReleaseVersionHandler")]
			get {
				const string __id = "getAppReleaseVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector for getApplicationContext, built once and cached.
		/// </summary>
		static Delegate GetGetApplicationContextHandler ()
		{
			if (cb_getApplicationContext == null)
				cb_getApplicationContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApplicationContext);
			return cb_getApplicationContext;
		}

		static IntPtr n_GetApplicationContext (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Context wrapper is returned to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.ApplicationContext);
		}

		/// <summary>
		/// Connector for setApplicationContext.
		/// </summary>
		static Delegate GetSetApplicationContext_Landroid_content_Context_Handler ()
		{
			if (cb_setApplicationContext_Landroid_content_Context_ == null)
				cb_setApplicationContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetApplicationContext_Landroid_content_Context_);
			return cb_setApplicationContext_Landroid_content_Context_;
		}

		static void n_SetApplicationContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Context argument is wrapped without taking ownership, since the reference
			// belongs to the JNI caller.
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.ApplicationContext = context;
		}

		/// <summary>
		/// An Android Context held by this plugin, read and written through its own
		/// getApplicationContext and setApplicationContext methods rather than through any Context
		/// instance.
		/// </summary>
		public virtual unsafe global::Android.Content.Context ApplicationContext {
			[Register ("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler")]
			get {
				const string __id = "getApplicationContext.()Landroid/content/Context;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setApplicationContext", "(Landroid/content/Context;)V", "GetSetApplicationContext_Landroid_content_Context_Handler")]
			set {
				const string __id = "setApplicationContext.(Landroid/content/Context;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null-to-IntPtr.Zero rule as the adapter setters; the value is cast to
					// Java.Lang.Object to read its JNI handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Context wrapper alive until setApplicationContext returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Connector for getBitrate.
		/// </summary>
		static Delegate GetGetBitrateHandler ()
		{
			if (cb_getBitrate == null)
				cb_getBitrate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBitrate);
			return cb_getBitrate;
		}

		static IntPtr n_GetBitrate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Bitrate);
		}

		/// <summary>
		/// java.lang.Long is a boxed object, so the Java side can report no bitrate as null;
		/// BufferDuration, by contrast, uses a primitive long.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long Bitrate {
			[Register ("getBitrate", "()Ljava/lang/Long;", "GetGetBitrateHandler")]
			get {
				const string __id = "getBitrate.()Ljava/lang/Long;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned reference is adopted by the Long wrapper through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector for getBreaksTime.
		/// </summary>
		static Delegate GetGetBreaksTimeHandler ()
		{
			if (cb_getBreaksTime == null)
				cb_getBreaksTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBreaksTime);
			return cb_getBreaksTime;
		}

		static IntPtr n_GetBreaksTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.BreaksTime);
		}

		/// <summary>
		/// Returned as a String, not as a number; any parsing is left to the caller.
		/// </summary>
		public virtual unsafe string BreaksTime {
			[Register ("getBreaksTime", "()Ljava/lang/String;", "GetGetBreaksTimeHandler")]
			get {
				const string __id = "getBreaksTime.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector for getBufferDuration; _JniMarshal_PP_J returns a long (JNI type J) directly,
		/// so no reference conversion happens on the way back.
		/// </summary>
		static Delegate GetGetBufferDurationHandler ()
		{
			if (cb_getBufferDuration == null)
				cb_getBufferDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetBufferDuration);
			return cb_getBufferDuration;
		}

		/// <summary>
		/// Returns the primitive value as it is; JNI passes a jlong by value, so there is no
		/// reference to create or release.
		/// </summary>
		static long n_GetBufferDuration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BufferDuration;
		}

		public virtual unsafe long BufferDuration {
			[Register ("getBufferDuration", "()J", "GetGetBufferDurationHandler")]
			get {
				const string __id = "getBufferDuration.()J";
				// InvokeVirtualInt64Method matches the ()J signature, and the long comes back with
				// no handle ownership to manage.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Connector for getCdn.
		/// </summary>
		static Delegate GetGetCdnHandler ()
		{
			if (cb_getCdn == null)
				cb_getCdn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCdn);
			return cb_getCdn;
		}

		static IntPtr n_GetCdn (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed Cdn string into a new Java string.
			return JNIEnv.NewString (__this.Cdn);
		}

		public virtual unsafe string Cdn {
			[Register ("getCdn", "()Ljava/lang/String;", "GetGetCdnHandler")]
			get {
				const string __id = "getCdn.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector for getCdnTraffic; the delegate returns a reference because the value is a
		/// boxed Long.
		/// </summary>
		static Delegate GetGetCdnTrafficHandler ()
		{
			if (cb_getCdnTraffic == null)
				cb_getCdnTraffic = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCdnTraffic);
			return cb_getCdnTraffic;
		}

		static IntPtr n_GetCdnTraffic (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CdnTraffic);
		}

		/// <summary>
		/// Boxed Long like Bitrate, so a null result is possible from the Java method.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long CdnTraffic {
			[Register ("getCdnTraffic", "()Ljava/lang/Long;", "GetGetCdnTrafficHandler")]
			get {
				const string __id = "getCdnTraffic.()Ljava/lang/Long;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector for getConnectionType.
		/// </summary>
		static Delegate GetGetConnectionTypeHandler ()
		{
			if (cb_getConnectionType == null)
				cb_getConnectionType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionType);
			return cb_getConnectionType;
		}

		static IntPtr n_GetConnectionType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed ConnectionType value is turned into a new Java string.
			return JNIEnv.NewString (__this.ConnectionType);
		}

		public virtual unsafe string ConnectionType {
			[Register ("getConnectionType", "()Ljava/lang/String;", "GetGetConnectionTypeHandler")]
			get {
				const string __id = "getConnectionType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector for getContentChannel.
		/// </summary>
		static Delegate GetGetContentChannelHandler ()
		{
			if (cb_getContentChannel == null)
				cb_getContentChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentChannel);
			return cb_getContentChannel;
		}

		static IntPtr n_GetContentChannel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentChannel);
		}

		/// <summary>
		/// String getter following the same virtual-call-then-copy pattern as the others.
		/// </summary>
		public virtual unsafe string ContentChannel {
			[Register ("getContentChannel", "()Ljava/lang/String;", "GetGetContentChannelHandler")]
			get {
				const string __id = "getContentChannel.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector for getContentContractedResolution.
		/// </summary>
		static Delegate GetGetContentContractedResolutionHandler ()
		{
			if (cb_getContentContractedResolution == null)
				cb_getContentContractedResolution = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentContractedResolution);
			return cb_getContentContractedResolution;
		}

		static IntPtr n_GetContentContractedResolution (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentContractedResolution);
		}

		/// <summary>
		/// The resolution comes back as a String, so no numeric width or height is parsed here.
		/// </summary>
		public virtual unsafe string ContentContractedResolution {
			[Register ("getContentContractedResolution", "()Ljava/lang/String;", "GetGetContentContractedResolutionHandler")]
			get {
				const string __id = "getContentContractedResolution.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector for getContentCost.
		/// </summary>
		static Delegate GetGetContentCostHandler ()
		{
			if (cb_getContentCost == null)
				cb_getContentCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCost);
			return cb_getContentCost;
		}

		static IntPtr n_GetContentCost (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentCost);
		}

		/// <summary>
		/// Cost is typed as a String, not a number, so no numeric conversion takes place in this
		/// binding.
		/// </summary>
		public virtual unsafe string ContentCost {
			[Register ("getContentCost", "()Ljava/lang/String;", "GetGetContentCostHandler")]
			get {
				const string __id = "getContentCost.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector for getContentCustomDimension1; each numbered dimension has its own cached
		/// delegate field and callback.
		/// </summary>
		static Delegate GetGetContentCustomDimension1Handler ()
		{
			if (cb_getContentCustomDimension1 == null)
				cb_getContentCustomDimension1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension1);
			return cb_getContentCustomDimension1;
		}

		static IntPtr n_GetContentCustomDimension1 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentCustomDimension1);
		}

		/// <summary>
		/// Dimension 1 of the numbered custom-dimension String getters; each number maps to its own
		/// Java method.
		/// </summary>
		public virtual unsafe string ContentCustomDimension1 {
			[Register ("getContentCustomDimension1", "()Ljava/lang/String;", "GetGetContentCustomDimension1Handler")]
			get {
				const string __id = "getContentCustomDimension1.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector for getContentCustomDimension10.
		/// </summary>
		static Delegate GetGetContentCustomDimension10Handler ()
		{
			if (cb_getContentCustomDimension10 == null)
				cb_getContentCustomDimension10 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension10);
			return cb_getContentCustomDimension10;
		}

		static IntPtr n_GetContentCustomDimension10 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentCustomDimension10);
		}

		/// <summary>
		/// The numeric suffix is part of the Java method name, so dimension 10 must keep its own id
		/// string.
		/// </summary>
		public virtual unsafe string ContentCustomDimension10 {
			[Register ("getContentCustomDimension10", "()Ljava/lang/String;", "GetGetContentCustomDimension10Handler")]
			get {
				const string __id = "getContentCustomDimension10.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector for getContentCustomDimension11.
		/// </summary>
		static Delegate GetGetContentCustomDimension11Handler ()
		{
			if (cb_getContentCustomDimension11 == null)
				cb_getContentCustomDimension11 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension11);
			return cb_getContentCustomDimension11;
		}

		static IntPtr n_GetContentCustomDimension11 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentCustomDimension11);
		}

		/// <summary>
		/// Custom dimension 11, fetched by a virtual String call like the other dimensions.
		/// </summary>
		public virtual unsafe string ContentCustomDimension11 {
			[Register ("getContentCustomDimension11", "()Ljava/lang/String;", "GetGetContentCustomDimension11Handler")]
			get {
				const string __id = "getContentCustomDimension11.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector for getContentCustomDimension12.
		/// </summary>
		static Delegate GetGetContentCustomDimension12Handler ()
		{
			if (cb_getContentCustomDimension12 == null)
				cb_getContentCustomDimension12 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension12);
			return cb_getContentCustomDimension12;
		}

		static IntPtr n_GetContentCustomDimension12 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentCustomDimension12);
		}

		/// <summary>
		/// Custom dimension 12; the accessor body matches dimension 11 except for the method name.
		/// </summary>
		public virtual unsafe string ContentCustomDimension12 {
			[Register ("getContentCustomDimension12", "()Ljava/lang/String;", "GetGetContentCustomDimension12Handler")]
			get {
				const string __id = "getContentCustomDimension12.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector for getContentCustomDimension13.
		/// </summary>
		static Delegate GetGetContentCustomDimension13Handler ()
		{
			if (cb_getContentCustomDimension13 == null)
				cb_getContentCustomDimension13 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension13);
			return cb_getContentCustomDimension13;
		}

		static IntPtr n_GetContentCustomDimension13 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentCustomDimension13);
		}

		/// <summary>
		/// Custom dimension 13, copied into a managed string with the local reference released
		/// afterwards.
		/// </summary>
		public virtual unsafe string ContentCustomDimension13 {
			[Register ("getContentCustomDimension13", "()Ljava/lang/String;", "GetGetContentCustomDimension13Handler")]
			get {
				const string __id = "getContentCustomDimension13.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector for getContentCustomDimension14.
		/// </summary>
		static Delegate GetGetContentCustomDimension14Handler ()
		{
			if (cb_getContentCustomDimension14 == null)
				cb_getContentCustomDimension14 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension14);
			return cb_getContentCustomDimension14;
		}

		static IntPtr n_GetContentCustomDimension14 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentCustomDimension14);
		}

		/// <summary>
		/// Custom dimension 14, read through getContentCustomDimension14.
		/// </summary>
		public virtual unsafe string ContentCustomDimension14 {
			[Register ("getContentCustomDimension14", "()Ljava/lang/String;", "GetGetContentCustomDimension14Handler")]
			get {
				const string __id = "getContentCustomDimension14.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Connector for getContentCustomDimension15; like the other handlers, it builds its
		/// delegate only on the first call and then reuses it.
		/// </summary>
		static Delegate GetGetContentCustomDimension15Handler ()
		{
			if (cb_getContentCustomDimension15 == null)
				cb_getContentCustomDimension15 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentCustomDimension15);
			return cb_getContentCustomDimension15;
		}
	}
}
