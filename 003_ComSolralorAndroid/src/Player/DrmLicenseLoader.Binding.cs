/*
 * Exposes a Java DRM license loader class to managed code: two static FetchLicense overloads,
 * instance Load and Remove, a nested Builder with chainable setters whose Get returns a loader,
 * and an invoker that wraps Java objects implementing the Callback interface. Managed calls go
 * from each method through its type's static _members table, which resolves and caches JNI class
 * and method IDs by the signature strings written in the code, and then into Java. Calls coming
 * from Java reach managed overrides through the static n_ methods, whose delegates the
 * Get...Handler connectors named in each Register attribute create once and cache in static
 * fields. Every wrapper holds its Java object through a handle, and arguments are kept alive until
 * each JNI call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player {
	[global::Android.Runtime.Register ("com/solralor/android/player/DrmLicenseLoader", DoNotGenerateAcw=true)]
	public partial class DrmLicenseLoader : global::Java.Lang.Object {

		/// <summary>
		/// Cached connector delegates for Load and Remove. Each is static, so it is shared by all
		/// instances and built at most once, on the first request for it.
		/// </summary>
		static Delegate cb_load;
		static Delegate cb_remove;
		/// <summary>
		/// JNI handle of the loader's Java class, read through _members. The new modifier hides the
		/// inherited member, so code in this type gets this class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own member table, so the Invoke helpers look up method IDs in this
		/// class and not in a base class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is disabled for Java binding libraries.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// The invoke helpers compare an instance against ThresholdClass and ThresholdType to
		/// choose between a virtual call and a nonvirtual call to the Java implementation. Because
		/// of this, base.Load() inside a managed override reaches Java's load and does not loop
		/// back into the override.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is disabled for Java binding libraries.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with _members; when an instance's runtime type is a subclass
		/// of it, instance calls go nonvirtually to the Java code.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is disabled for Java binding libraries.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference. The transfer value says whether
		/// the wrapper takes over the handle; for example, TransferLocalRef turns it into a global
		/// reference and frees the local one.
		/// </summary>
		protected DrmLicenseLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='DrmLicenseLoader']/method[@name='fetchLicense' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.solralor.android.drm.KeyStore']]"
		[Register ("fetchLicense", "(Landroid/os/Bundle;Lcom/solralor/android/drm/KeyStore;)Z", "")]
		public static unsafe bool FetchLicense (global::Android.OS.Bundle? playbackBundle, global::Com.Solralor.Android.Drm.KeyStore? keyStore)
		{
			// The key has the form name.signature: fetchLicense with a Bundle and a KeyStore,
			// returning Z (boolean). _members resolves the static method ID on first use and
			// caches it under this string, so the string must match the Register attribute
			// exactly.
			const string __id = "fetchLicense.(Landroid/os/Bundle;Lcom/solralor/android/drm/KeyStore;)Z";
			try {
				// Two argument slots on the stack; they hold raw handles and are valid only for
				// the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, so Java receives null. The cast to
				// Java.Lang.Object is needed to read Handle from the wrapper.
				__args [0] = new JniArgumentValue ((playbackBundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playbackBundle).Handle);
				__args [1] = new JniArgumentValue ((keyStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyStore).Handle);
				// Calls the static Java method; the boolean result is returned unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps both wrappers reachable until the JNI call has returned, so a collection
				// cannot finalize them and release the Java references still held in the argument
				// array.
				global::System.GC.KeepAlive (playbackBundle);
				global::System.GC.KeepAlive (keyStore);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='DrmLicenseLoader']/method[@name='fetchLicense' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.PlayerConfig'] and parameter[2][@type='com.solralor.android.drm.KeyStore']]"
		[Register ("fetchLicense", "(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/drm/KeyStore;)Z", "")]
		public static unsafe bool FetchLicense (global::Com.Solralor.Android.Player.PlayerConfig? config, global::Com.Solralor.Android.Drm.KeyStore? keyStore)
		{
			// Same call shape as the Bundle overload; only the first parameter type and the
			// signature differ. C# picks the overload and the signature string picks the Java
			// method. A literal null as the first argument is ambiguous between the two overloads
			// and needs a cast.
			const string __id = "fetchLicense.(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/drm/KeyStore;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [1] = new JniArgumentValue ((keyStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyStore).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (config);
				global::System.GC.KeepAlive (keyStore);
			}
		}

		/// <summary>
		/// Connector named in Load's Register attribute. The runtime asks for it when a managed
		/// subclass overrides Load; the delegate is created once and reused.
		/// </summary>
		static Delegate GetLoadHandler ()
		{
			if (cb_load == null)
				cb_load = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Load);
			return cb_load;
		}

		/// <summary>
		/// Entry point when Java calls load() on an object that has a managed peer. DoNotTransfer
		/// leaves the caller's handle alone, because JNI owns that local reference.
		/// </summary>
		static void n_Load (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Android.Player.DrmLicenseLoader __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Load is virtual, so this runs a subclass override if there is one; otherwise the
			// body below calls back into Java.
			__this.Load ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='DrmLicenseLoader']/method[@name='load' and count(parameter)=0]"
		[Register ("load", "()V", "GetLoadHandler")]
		public virtual unsafe void Load ()
		{
			// Key for load with no parameters, returning V (void).
			const string __id = "load.()V";
			try {
				// Takes no arguments, so the argument pointer is null and there is nothing to keep
				// alive in the finally block.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Lazily builds and caches the Remove connector delegate, in the same way as
		/// GetLoadHandler.
		/// </summary>
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Remove);
			return cb_remove;
		}

		/// <summary>
		/// Java-to-managed entry for remove(); it resolves the existing peer without taking
		/// ownership of the handle and dispatches virtually.
		/// </summary>
		static void n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Android.Player.DrmLicenseLoader __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='DrmLicenseLoader']/method[@name='remove' and count(parameter)=0]"
		[Register ("remove", "()V", "GetRemoveHandler")]
		public virtual unsafe void Remove ()
		{
			// Key for remove with no parameters, returning void; it is resolved and cached by
			// _members on first use.
			const string __id = "remove.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		
		/// <summary>
		/// One member table for the loader's Java class, keyed by its JNI name with slashes.
		/// class_ref, the Threshold properties and every Invoke call read through it, and typeof
		/// supplies the ManagedPeerType used for the virtual or nonvirtual choice.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/DrmLicenseLoader", typeof (DrmLicenseLoader));
		// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player']/class[@name='DrmLicenseLoader.Builder']"
		[global::Android.Runtime.Register ("com/solralor/android/player/DrmLicenseLoader$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// One cached connector per overridable Builder method. Each name combines the Java
			/// method name with its parameter descriptor; for example, contentType(int) becomes
			/// cb_contentType_I. Each is filled once by its Get...Handler.
			/// </summary>
			static Delegate cb_contentType_I;
			static Delegate cb_dataSourceFactory_Lcom_solralor_android_network_DataSourceFactory_;
			static Delegate cb_get;
			static Delegate cb_headerParameter_Ljava_lang_String_Ljava_lang_String_;
			static Delegate cb_manifestModifier_Lcom_solralor_android_player_ManifestModifier_;
			static Delegate cb_mergeVideoTracks_Z;
			static Delegate cb_queryParameter_Ljava_lang_String_Ljava_lang_String_;
			static Delegate cb_sourceSelectorFactory_Lcom_google_android_exoplayer2_upstream_InternalSourceSelector_Factory_;
			/// <summary>
			/// Class handle for the nested Java class, whose JNI name ends in $Builder. It hides
			/// the outer class_ref inside Builder.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the Invoke helpers at Builder's own member table, so lookups use the $Builder
			/// class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is disabled for Java binding libraries.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			/// <summary>
			/// Builder's class handle, used for the virtual or nonvirtual call choice in the same
			/// way as in the outer class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is disabled for Java binding libraries.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Builder's managed type; managed subclasses of Builder get nonvirtual calls into
			/// Java.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is disabled for Java binding libraries.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
	
			/// <summary>
			/// Wraps an existing Java Builder reference; the runtime uses it when a Java Builder
			/// crosses into managed code.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='DrmLicenseLoader.Builder']/constructor[@name='DrmLicenseLoader.Builder' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.solralor.android.player.PlayerConfig'] and parameter[3][@type='com.solralor.android.player.DrmLicenseLoader.Callback']]"
			[Register (".ctor", "(Landroid/content/Context;Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/DrmLicenseLoader$Callback;)V", "")]
			public unsafe Builder (global::Android.Content.Context? context, global::Com.Solralor.Android.Player.PlayerConfig? playerConfig, global::Com.Solralor.Android.Player.DrmLicenseLoader.ICallback? callback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already set when Java created the object and the runtime is activating
				// its managed peer through this constructor. Returning early avoids creating a
				// second Java instance.
				if (Handle != IntPtr.Zero)
					return;
	
				try {
					// Three slots: the context, the config and the callback handles, each
					// IntPtr.Zero when the argument is null.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue ((playerConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerConfig).Handle);
					__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
					// Creates the Java object. Passing this.GetType() lets a managed subclass be
					// instantiated through its own Java class instead of the plain Builder.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/DrmLicenseLoader$Callback;)V", this.GetType (), __args);
					// Binds the new handle to this wrapper before the Java constructor runs, so
					// any call the constructor makes into overridden methods finds this object.
					// TransferLocalRef keeps a global reference and frees the local one.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same signature and arguments on the
					// already bound instance.
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/DrmLicenseLoader$Callback;)V", this, __args);
				} finally {
					// Keeps the three arguments alive until both creation steps have returned.
					global::System.GC.KeepAlive (context);
					global::System.GC.KeepAlive (playerConfig);
					global::System.GC.KeepAlive (callback);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='DrmLicenseLoader.Builder']/constructor[@name='DrmLicenseLoader.Builder' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.solralor.android.drm.DrmConfiguration'] and parameter[4][@type='com.solralor.android.player.DrmLicenseLoader.Callback']]"
			[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/solralor/android/drm/DrmConfiguration;Lcom/solralor/android/player/DrmLicenseLoader$Callback;)V", "")]
			public unsafe Builder (global::Android.Content.Context? context, string contentUrl, global::Com.Solralor.Android.Drm.DrmConfiguration? drmConfiguration, global::Com.Solralor.Android.Player.DrmLicenseLoader.ICallback? callback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same activation check as the three-argument constructor: an already set handle
				// means Java built the object.
				if (Handle != IntPtr.Zero)
					return;

				// Copies contentUrl into a new Java string local reference before the try block,
				// so the finally block always has a value to delete. The managed string needs no
				// KeepAlive because its content has already been copied.
				IntPtr native_contentUrl = JNIEnv.NewString (contentUrl);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue (native_contentUrl);
					__args [2] = new JniArgumentValue ((drmConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drmConfiguration).Handle);
					__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
					// Uses the four-argument signature (Context, String, DrmConfiguration,
					// Callback); it must match the string passed to FinishCreateInstance.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/solralor/android/drm/DrmConfiguration;Lcom/solralor/android/player/DrmLicenseLoader$Callback;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/solralor/android/drm/DrmConfiguration;Lcom/solralor/android/player/DrmLicenseLoader$Callback;)V", this, __args);
				} finally {
					// Frees the string's local reference even when creation throws; repeated calls
					// would otherwise fill the local reference table.
					JNIEnv.DeleteLocalRef (native_contentUrl);
					global::System.GC.KeepAlive (context);
					global::System.GC.KeepAlive (drmConfiguration);
					global::System.GC.KeepAlive (callback);
				}
			}

			/// <summary>
			/// Connector for contentType; built on first request and cached in cb_contentType_I.
			/// </summary>
			static Delegate GetContentType_IHandler ()
			{
				if (cb_contentType_I == null)
					cb_contentType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ContentType_I);
				return cb_contentType_I;
			}

			/// <summary>
			/// Java-to-managed entry for contentType(int). The int arrives as a plain value with no
			/// handle conversion.
			/// </summary>
			static IntPtr n_ContentType_I (IntPtr jnienv, IntPtr native__this, int contentType)
			{
				global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The returned Builder is turned into a new local reference that goes back to
				// Java, which then owns it.
				return JNIEnv.ToLocalJniHandle (__this.ContentType (contentType));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='DrmLicenseLoader.Builder']/method[@name='contentType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("contentType", "(I)Lcom/solralor/android/player/DrmLicenseLoader$Builder;", "GetContentType_IHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder? ContentType (int contentType)
			{
				// (I) takes an int; the return type is a Builder, which allows chained calls.
				const string __id = "contentType.(I)Lcom/solralor/android/player/DrmLicenseLoader$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is stored directly as a jint; there is no handle to release.
					__args [0] = new JniArgumentValue (contentType);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// TransferLocalRef takes over the returned local reference. If Java returns an
					// object that already has a managed peer, such as this same Builder, that peer
					// is returned; a null handle gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Lazily creates the dataSourceFactory connector; the name encodes its single
			/// DataSourceFactory parameter.
			/// </summary>
			static Delegate GetDataSourceFactory_Lcom_solralor_android_network_DataSourceFactory_Handler ()
			{
				if (cb_dataSourceFactory_Lcom_solralor_android_network_DataSourceFactory_ == null)
					cb_dataSourceFactory_Lcom_solralor_android_network_DataSourceFactory_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DataSourceFactory_Lcom_solralor_android_network_DataSourceFactory_);
				return cb_dataSourceFactory_Lcom_solralor_android_network_DataSourceFactory_;
			}

			/// <summary>
			/// Java-to-managed entry for dataSourceFactory; both handles are borrowed, not owned.
			/// </summary>
			static IntPtr n_DataSourceFactory_Lcom_solralor_android_network_DataSourceFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSourceFactory)
			{
				global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Maps the Java factory handle to its managed interface view; a null handle gives
				// null.
				global::Com.Solralor.Android.Network.IDataSourceFactory? dataSourceFactory = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.IDataSourceFactory> (native_dataSourceFactory, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DataSourceFactory (dataSourceFactory));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='DrmLicenseLoader.Builder']/method[@name='dataSourceFactory' and count(parameter)=1 and parameter[1][@type='com.solralor.android.network.DataSourceFactory']]"
			[Register ("dataSourceFactory", "(Lcom/solralor/android/network/DataSourceFactory;)Lcom/solralor/android/player/DrmLicenseLoader$Builder;", "GetDataSourceFactory_Lcom_solralor_android_network_DataSourceFactory_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder? DataSourceFactory (global::Com.Solralor.Android.Network.IDataSourceFactory? dataSourceFactory)
			{
				// Takes one DataSourceFactory and returns a Builder for chaining.
				const string __id = "dataSourceFactory.(Lcom/solralor/android/network/DataSourceFactory;)Lcom/solralor/android/player/DrmLicenseLoader$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null factory becomes IntPtr.Zero, so Java receives null.
					__args [0] = new JniArgumentValue ((dataSourceFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSourceFactory).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the factory wrapper alive until the call has returned.
					global::System.GC.KeepAlive (dataSourceFactory);
				}
			}

			/// <summary>
			/// Lazily creates the get connector; its marshal shape takes no arguments and returns a
			/// reference.
			/// </summary>
			static Delegate GetGetHandler ()
			{
				if (cb_get == null)
					cb_get = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get);
				return cb_get;
			}

			/// <summary>
			/// Java-to-managed entry for get(); the result is handed back as a new local reference.
			/// </summary>
			static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Get ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='DrmLicenseLoader.Builder']/method[@name='get' and count(parameter)=0]"
			[Register ("get", "()Lcom/solralor/android/player/DrmLicenseLoader;", "GetGetHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.DrmLicenseLoader? Get ()
			{
				// Unlike the setters, get returns a DrmLicenseLoader and not a Builder, so it ends
				// a chain.
				const string __id = "get.()Lcom/solralor/android/player/DrmLicenseLoader;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned loader; existing peers are reused and null stays null.
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Lazily creates the headerParameter connector; its delegate shape takes two reference
			/// arguments.
			/// </summary>
			static Delegate GetHeaderParameter_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_headerParameter_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_headerParameter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_HeaderParameter_Ljava_lang_String_Ljava_lang_String_);
				return cb_headerParameter_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for headerParameter(String, String).
			/// </summary>
			static IntPtr n_HeaderParameter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
			{
				global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies both Java strings into managed strings without taking their handles; a
				// null Java string gives null.
				string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
				string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.HeaderParameter (key, value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='DrmLicenseLoader.Builder']/method[@name='headerParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("headerParameter", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solralor/android/player/DrmLicenseLoader$Builder;", "GetHeaderParameter_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder? HeaderParameter (string key, string value)
			{
				// Takes a key and a value string and returns a Builder.
				const string __id = "headerParameter.(Ljava/lang/String;Ljava/lang/String;)Lcom/solralor/android/player/DrmLicenseLoader$Builder;";
				// Both strings become Java local references before the try block, so the finally
				// block deletes whichever were created.
				IntPtr native_key = JNIEnv.NewString (key);
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					__args [1] = new JniArgumentValue (native_value);
					// A virtual call on this Builder; the result is the Builder that Java returns.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes both string references after the call, including when it throws.
					JNIEnv.DeleteLocalRef (native_key);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Lazily creates the manifestModifier connector for its single ManifestModifier
			/// parameter.
			/// </summary>
			static Delegate GetManifestModifier_Lcom_solralor_android_player_ManifestModifier_Handler ()
			{
				if (cb_manifestModifier_Lcom_solralor_android_player_ManifestModifier_ == null)
					cb_manifestModifier_Lcom_solralor_android_player_ManifestModifier_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ManifestModifier_Lcom_solralor_android_player_ManifestModifier_);
				return cb_manifestModifier_Lcom_solralor_android_player_ManifestModifier_;
			}

			/// <summary>
			/// Java-to-managed entry for manifestModifier; it resolves the peer and the modifier
			/// from borrowed handles.
			/// </summary>
			static IntPtr n_ManifestModifier_Lcom_solralor_android_player_ManifestModifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manifestModifier)
			{
				global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Maps the modifier handle to its managed interface; a null handle gives null.
				global::Com.Solralor.Android.Player.IManifestModifier? manifestModifier = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IManifestModifier> (native_manifestModifier, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ManifestModifier (manifestModifier));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='DrmLicenseLoader.Builder']/method[@name='manifestModifier' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.ManifestModifier']]"
			[Register ("manifestModifier", "(Lcom/solralor/android/player/ManifestModifier;)Lcom/solralor/android/player/DrmLicenseLoader$Builder;", "GetManifestModifier_Lcom_solralor_android_player_ManifestModifier_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder? ManifestModifier (global::Com.Solralor.Android.Player.IManifestModifier? manifestModifier)
			{
				// Takes one ManifestModifier and returns a Builder.
				const string __id = "manifestModifier.(Lcom/solralor/android/player/ManifestModifier;)Lcom/solralor/android/player/DrmLicenseLoader$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null modifier is sent to Java as a null reference.
					__args [0] = new JniArgumentValue ((manifestModifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) manifestModifier).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the modifier wrapper alive until the call has returned.
					global::System.GC.KeepAlive (manifestModifier);
				}
			}

			/// <summary>
			/// Lazily creates the mergeVideoTracks connector; Z in the name marks its boolean
			/// parameter.
			/// </summary>
			static Delegate GetMergeVideoTracks_ZHandler ()
			{
				if (cb_mergeVideoTracks_Z == null)
					cb_mergeVideoTracks_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_MergeVideoTracks_Z);
				return cb_mergeVideoTracks_Z;
			}

			/// <summary>
			/// Java-to-managed entry for mergeVideoTracks(boolean); the flag arrives as a plain
			/// value.
			/// </summary>
			static IntPtr n_MergeVideoTracks_Z (IntPtr jnienv, IntPtr native__this, bool mergeVideoTracks)
			{
				global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.MergeVideoTracks (mergeVideoTracks));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='DrmLicenseLoader.Builder']/method[@name='mergeVideoTracks' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("mergeVideoTracks", "(Z)Lcom/solralor/android/player/DrmLicenseLoader$Builder;", "GetMergeVideoTracks_ZHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder? MergeVideoTracks (bool mergeVideoTracks)
			{
				// (Z) takes a boolean and returns a Builder.
				const string __id = "mergeVideoTracks.(Z)Lcom/solralor/android/player/DrmLicenseLoader$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is stored as a jboolean value, with no handle involved.
					__args [0] = new JniArgumentValue (mergeVideoTracks);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Lazily creates the queryParameter connector; it has the same two-string delegate
			/// shape as headerParameter.
			/// </summary>
			static Delegate GetQueryParameter_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_queryParameter_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_queryParameter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_QueryParameter_Ljava_lang_String_Ljava_lang_String_);
				return cb_queryParameter_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for queryParameter(String, String); it differs from the header
			/// entry only in the method it calls.
			/// </summary>
			static IntPtr n_QueryParameter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
			{
				global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
				string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.QueryParameter (key, value));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='DrmLicenseLoader.Builder']/method[@name='queryParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("queryParameter", "(Ljava/lang/String;Ljava/lang/String;)Lcom/solralor/android/player/DrmLicenseLoader$Builder;", "GetQueryParameter_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder? QueryParameter (string key, string value)
			{
				// Only the method name separates this key from headerParameter's; a wrong name
				// here would bind the other Java method.
				const string __id = "queryParameter.(Ljava/lang/String;Ljava/lang/String;)Lcom/solralor/android/player/DrmLicenseLoader$Builder;";
				// Creates two Java string local references that the finally block deletes.
				IntPtr native_key = JNIEnv.NewString (key);
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					__args [1] = new JniArgumentValue (native_value);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the Builder returned by Java, reusing an existing peer when there is
					// one.
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases both string references after the call.
					JNIEnv.DeleteLocalRef (native_key);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Lazily creates the sourceSelectorFactory connector; its parameter is a nested
			/// Factory type from the ExoPlayer upstream package.
			/// </summary>
			static Delegate GetSourceSelectorFactory_Lcom_google_android_exoplayer2_upstream_InternalSourceSelector_Factory_Handler ()
			{
				if (cb_sourceSelectorFactory_Lcom_google_android_exoplayer2_upstream_InternalSourceSelector_Factory_ == null)
					cb_sourceSelectorFactory_Lcom_google_android_exoplayer2_upstream_InternalSourceSelector_Factory_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SourceSelectorFactory_Lcom_google_android_exoplayer2_upstream_InternalSourceSelector_Factory_);
				return cb_sourceSelectorFactory_Lcom_google_android_exoplayer2_upstream_InternalSourceSelector_Factory_;
			}

			/// <summary>
			/// Java-to-managed entry for sourceSelectorFactory; the handles are borrowed.
			/// </summary>
			static IntPtr n_SourceSelectorFactory_Lcom_google_android_exoplayer2_upstream_InternalSourceSelector_Factory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sourceSelectorFactory)
			{
				global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Maps the factory handle to its managed interface; a null handle gives null.
				global::Com.Google.Android.Exoplayer2.Upstream.InternalSourceSelector.IFactory? sourceSelectorFactory = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.InternalSourceSelector.IFactory> (native_sourceSelectorFactory, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SourceSelectorFactory (sourceSelectorFactory));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='DrmLicenseLoader.Builder']/method[@name='sourceSelectorFactory' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.InternalSourceSelector.Factory']]"
			[Register ("sourceSelectorFactory", "(Lcom/google/android/exoplayer2/upstream/InternalSourceSelector$Factory;)Lcom/solralor/android/player/DrmLicenseLoader$Builder;", "GetSourceSelectorFactory_Lcom_google_android_exoplayer2_upstream_InternalSourceSelector_Factory_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder? SourceSelectorFactory (global::Com.Google.Android.Exoplayer2.Upstream.InternalSourceSelector.IFactory? sourceSelectorFactory)
			{
				// In the signature, $Factory is the JNI form of the nested Java type
				// InternalSourceSelector.Factory.
				const string __id = "sourceSelectorFactory.(Lcom/google/android/exoplayer2/upstream/InternalSourceSelector$Factory;)Lcom/solralor/android/player/DrmLicenseLoader$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null factory is sent as a null reference.
					__args [0] = new JniArgumentValue ((sourceSelectorFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceSelectorFactory).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the factory wrapper alive until the call has returned.
					global::System.GC.KeepAlive (sourceSelectorFactory);
				}
			}
			
			/// <summary>
			/// Builder's member table, keyed by the nested class's JNI name with $Builder, separate
			/// from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/DrmLicenseLoader$Builder", typeof (Builder));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='DrmLicenseLoader.Callback']"
		[global::Android.Runtime.Register ("com/solralor/android/player/DrmLicenseLoader$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : global::Java.Lang.Object, ICallback {
			/// <summary>
			/// Per-instance global reference to the wrapped object's concrete Java class, not to
			/// the interface. Method IDs are resolved against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle of the Callback interface class itself, used by Validate only.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns the managed ICallback view of a handle, reusing an existing peer when there
			/// is one.
			/// </summary>
			public static ICallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICallback> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor argument, before the wrapper takes the handle. It
			/// throws InvalidCastException, naming both classes, when the object does not implement
			/// Callback.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.DrmLicenseLoader.Callback"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once; zeroing the field makes a second Dispose
			/// skip the delete. The base call then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Takes the object's class as a local reference, keeps a global copy in class_ref and
			/// frees the local one, so the class stays valid beyond this call.
			/// </summary>
			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Points the JniPeerMembers lookups at the Callback interface's member table.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is disabled for Java binding libraries.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class held in class_ref, not the interface class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is disabled for Java binding libraries.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Returns the managed type registered in _members.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is disabled for Java binding libraries.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Static connector delegate for onError, shared by all invokers; the method ID field
			/// below is cached per instance, because each instance may wrap a different concrete
			/// class.
			/// </summary>
			static Delegate cb_onError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
			IntPtr id_onError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
			/// <summary>
			/// Lazily creates the onError connector named in ICallback's Register attribute.
			/// </summary>
			static Delegate GetOnError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler ()
			{
				if (cb_onError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ == null)
					cb_onError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_);
				return cb_onError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
			}

			/// <summary>
			/// Entry point when Java calls onError on an object whose managed side implements
			/// ICallback; it resolves the receiver and the exception wrapper from borrowed handles.
			/// </summary>
			static void n_OnError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solralor.Android.Player.DrmLicenseLoader.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnError (p0);
			}

			/// <summary>
			/// Looks up the method ID on the first call and stores it in this instance's field;
			/// later calls reuse it.
			/// </summary>
			public unsafe void OnError (global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? p0)
			{
				if (id_onError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ == IntPtr.Zero)
					id_onError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V");
				// JValue takes the exception's handle, or a null reference when p0 is null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Calls onError virtually on the wrapped Java object, so the concrete class's
				// implementation runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_, __args);
			}

			/// <summary>
			/// Connector cache for onLicenseLoaded, with its per-instance method ID.
			/// </summary>
			static Delegate cb_onLicenseLoaded;
			IntPtr id_onLicenseLoaded;
			static Delegate GetOnLicenseLoadedHandler ()
			{
				if (cb_onLicenseLoaded == null)
					cb_onLicenseLoaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLicenseLoaded);
				return cb_onLicenseLoaded;
			}

			/// <summary>
			/// Java-to-managed entry for onLicenseLoaded(); it takes no arguments beyond the
			/// receiver.
			/// </summary>
			static void n_OnLicenseLoaded (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solralor.Android.Player.DrmLicenseLoader.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnLicenseLoaded ();
			}

			/// <summary>
			/// Resolves the method ID from this instance's concrete class on first use, then calls
			/// it with no arguments.
			/// </summary>
			public unsafe void OnLicenseLoaded ()
			{
				if (id_onLicenseLoaded == IntPtr.Zero)
					id_onLicenseLoaded = JNIEnv.GetMethodID (class_ref, "onLicenseLoaded", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLicenseLoaded);
			}

			/// <summary>
			/// Connector cache for onLicenseRemoved, with its per-instance method ID.
			/// </summary>
			static Delegate cb_onLicenseRemoved;
			IntPtr id_onLicenseRemoved;
			static Delegate GetOnLicenseRemovedHandler ()
			{
				if (cb_onLicenseRemoved == null)
					cb_onLicenseRemoved = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLicenseRemoved);
				return cb_onLicenseRemoved;
			}

			/// <summary>
			/// Java-to-managed entry for onLicenseRemoved(); it dispatches to the managed
			/// implementation.
			/// </summary>
			static void n_OnLicenseRemoved (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solralor.Android.Player.DrmLicenseLoader.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DrmLicenseLoader.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnLicenseRemoved ();
			}

			/// <summary>
			/// Resolves and caches the method ID lazily, then calls the no-argument void method
			/// virtually.
			/// </summary>
			public unsafe void OnLicenseRemoved ()
			{
				if (id_onLicenseRemoved == IntPtr.Zero)
					id_onLicenseRemoved = JNIEnv.GetMethodID (class_ref, "onLicenseRemoved", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLicenseRemoved);
			}

			/// <summary>
			/// Member table keyed by the Callback interface's JNI name; its class handle is what
			/// Validate checks instances against.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/DrmLicenseLoader$Callback", typeof (ICallbackInvoker));
		}
	}
}
