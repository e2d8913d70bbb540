/*
 * Binds the Java class PlayerListeners so managed code can call its methods, and so Java can call
 * back into managed subclasses that override them. Each Java method has three parts that work
 * together. A public virtual C# method packs its arguments into JNI values and invokes the Java
 * method through the shared _members table. A static n_ callback turns raw JNI handles back into
 * managed objects and calls that virtual method. A lazily built delegate, cached in a static
 * field, is what the Register attribute names so the runtime can hook the n_ callback to the Java
 * method.
 */
using System;
using Android.Runtime;
using Com.Solralor.Android.Adverts;
using Com.Solralor.Android.Player.Exceptions;
using Java.Interop;

namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerListeners']"
	[global::Android.Runtime.Register("com/solralor/android/player/PlayerListeners", DoNotGenerateAcw = true)]
	public class PlayerListeners : global::Java.Lang.Object
	{
		/// <summary>
		/// Handle of the Java class object, resolved through _members; the same value
		/// ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the static _members table so base-class machinery resolves method IDs against
		/// this Java class rather than a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		/// <summary>
		/// The runtime compares the instance's type with ThresholdClass and ThresholdType to tell
		/// whether this is a managed subclass of the bound Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; a managed subclass reports its own type, so it
		/// differs from this value.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}
		/// <summary>
		/// The only constructor: wraps an existing Java instance instead of creating one; transfer
		/// says whether this wrapper takes ownership of javaReference or must leave the caller's
		/// reference alone.
		/// </summary>
		protected PlayerListeners(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		/// <summary>
		/// Cached marshalling delegate for the AdInterface.Listener overload of addListener. Being
		/// held in a static field, it stays reachable for as long as native code may call through
		/// it.
		/// </summary>
		static global::System.Delegate? cb_addListener_Lcom_solralor_android_adverts_AdInterface_Listener_;

		/// <summary>
		/// Named in the Register attribute below; the runtime calls it by name when binding a
		/// managed override of addListener to the Java method.
		/// </summary>
		static global::System.Delegate GetAddListener_Lcom_solralor_android_adverts_AdInterface_Listener_Handler()
		{
			// Built on first request only; later calls return the same delegate instead of
			// wrapping n_AddListener again.
			if (cb_addListener_Lcom_solralor_android_adverts_AdInterface_Listener_ == null)
				cb_addListener_Lcom_solralor_android_adverts_AdInterface_Listener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddListener_Lcom_solralor_android_adverts_AdInterface_Listener_);
			return cb_addListener_Lcom_solralor_android_adverts_AdInterface_Listener_;
		}

		/// <summary>
		/// Entry point Java reaches when addListener runs on an instance whose managed type
		/// overrides AddListener; jnienv and native__this are raw JNI handles.
		/// </summary>
		static void n_AddListener_Lcom_solralor_android_adverts_AdInterface_Listener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// DoNotTransfer leaves the JNI references owned by the caller, so the wrapper never
			// deletes them. The ! assumes Java never passes a null this.
			PlayerListeners __this = global::Java.Lang.Object.GetObject<PlayerListeners>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null arrives as a zero handle and comes back as a null listener, which is
			// passed on unchanged.
			global::Com.Solralor.Android.Adverts.IAdInterface.IListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdInterface.IListener>(native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddListener(listener);
		}

		/// <summary>
		/// The JNI descriptor picks this overload out of the Java addListener overloads; the third
		/// argument names the handler getter above.
		/// </summary>
		[global::Android.Runtime.Register("addListener", "(Lcom/solralor/android/adverts/AdInterface$Listener;)V", "GetAddListener_Lcom_solralor_android_adverts_AdInterface_Listener_Handler")]
		public virtual unsafe void AddListener(global::Com.Solralor.Android.Adverts.IAdInterface.IListener? listener)
		{
			try
			{
				// One slot per Java parameter, allocated on the stack; it is valid only for the
				// duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// Null becomes IntPtr.Zero, which Java receives as null. The cast throws if the
				// listener is not a Java.Lang.Object, because only those carry a JNI handle.
				__args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
				// For a plain PlayerListeners this is a normal virtual Java call. For a managed
				// subclass, the call is made non-virtually, so a base.AddListener call from an
				// override does not go through Java and back into the same override.
				_members.InstanceMethods.InvokeVirtualVoidMethod("addListener.(Lcom/solralor/android/adverts/AdInterface$Listener;)V", this, __args);
			}
			finally
			{
				// Keeps the managed wrapper reachable until the Java call returns, so its handle
				// cannot be released while Java is still using it.
				global::System.GC.KeepAlive(listener);
			}
		}

		/// <summary>
		/// Cache for the second addListener overload, which takes a CustomDashEventListener; it is
		/// kept apart because the JNI signature differs.
		/// </summary>
		static global::System.Delegate? cb_addListener_Lcom_solralor_android_player_CustomDashEventListener_;

		static global::System.Delegate GetAddListener_Lcom_solralor_android_player_CustomDashEventListener_Handler()
		{
			if (cb_addListener_Lcom_solralor_android_player_CustomDashEventListener_ == null)
				cb_addListener_Lcom_solralor_android_player_CustomDashEventListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddListener_Lcom_solralor_android_player_CustomDashEventListener_);
			return cb_addListener_Lcom_solralor_android_player_CustomDashEventListener_;
		}

		/// <summary>
		/// Same unwrapping as the AdInterface.Listener callback; C# overload resolution picks the
		/// ICustomDashEventListener AddListener from the listener's static type.
		/// </summary>
		static void n_AddListener_Lcom_solralor_android_player_CustomDashEventListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			PlayerListeners __this = global::Java.Lang.Object.GetObject<PlayerListeners>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.ICustomDashEventListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ICustomDashEventListener>(native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddListener(listener);
		}

		/// <summary>
		/// Separate overload of addListener; both share a Java name, so the descriptor is what
		/// tells them apart.
		/// </summary>
		[global::Android.Runtime.Register("addListener", "(Lcom/solralor/android/player/CustomDashEventListener;)V", "GetAddListener_Lcom_solralor_android_player_CustomDashEventListener_Handler")]
		public virtual unsafe void AddListener(global::Com.Solralor.Android.Player.ICustomDashEventListener? listener)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// A null listener is passed to Java as null; how Java handles that is up to the
				// Java side.
				__args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("addListener.(Lcom/solralor/android/player/CustomDashEventListener;)V", this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive(listener);
			}
		}

		/// <summary>
		/// Cache for the fireError marshalling delegate, built once on first use.
		/// </summary>
		static global::System.Delegate? cb_fireError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;

		static global::System.Delegate GetFireError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler()
		{
			if (cb_fireError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ == null)
				cb_fireError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_FireError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_);
			return cb_fireError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
		}

		static void n_FireError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_(IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			PlayerListeners __this = global::Java.Lang.Object.GetObject<PlayerListeners>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The error is unwrapped with DoNotTransfer, so the Java exception object stays owned
			// by the caller.
			global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? error = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException>(native_error, JniHandleOwnership.DoNotTransfer);
			__this.FireError(error);
		}

		/// <summary>
		/// Invokes the Java fireError method with the given exception; any effect on listeners
		/// happens on the Java side.
		/// </summary>
		[global::Android.Runtime.Register("fireError", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V", "GetFireError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler")]
		public virtual unsafe void FireError(global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? error)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// The cast is to Java.Lang.Throwable rather than Java.Lang.Object, because bound
				// exception types derive from Throwable, and Throwable supplies the Handle.
				__args[0] = new JniArgumentValue((error == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable)error).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("fireError.(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V", this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive(error);
			}
		}

		/// <summary>
		/// Cache for fireFatalErrorOccurred, which has the same one-exception shape as fireError
		/// but is a separate Java method.
		/// </summary>
		static global::System.Delegate? cb_fireFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;

		static global::System.Delegate GetFireFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler()
		{
			if (cb_fireFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ == null)
				cb_fireFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_FireFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_);
			return cb_fireFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
		}

		static void n_FireFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_(IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			PlayerListeners __this = global::Java.Lang.Object.GetObject<PlayerListeners>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? error = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException>(native_error, JniHandleOwnership.DoNotTransfer);
			__this.FireFatalErrorOccurred(error);
		}

		[global::Android.Runtime.Register("fireFatalErrorOccurred", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V", "GetFireFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler")]
		public virtual unsafe void FireFatalErrorOccurred(global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? error)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// Same null-to-zero and Throwable-handle conversion as FireError.
				__args[0] = new JniArgumentValue((error == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable)error).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("fireFatalErrorOccurred.(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V", this, __args);
			}
			finally
			{
				// Keeps the exception wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive(error);
			}
		}

		/// <summary>
		/// Cache for fireLicenseKeysChanged; it uses the two-pointer marshal type because the Java
		/// method takes no arguments.
		/// </summary>
		static global::System.Delegate? cb_fireLicenseKeysChanged;

		static global::System.Delegate GetFireLicenseKeysChangedHandler()
		{
			if (cb_fireLicenseKeysChanged == null)
				cb_fireLicenseKeysChanged = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_FireLicenseKeysChanged);
			return cb_fireLicenseKeysChanged;
		}

		static void n_FireLicenseKeysChanged(IntPtr jnienv, IntPtr native__this)
		{
			PlayerListeners __this = global::Java.Lang.Object.GetObject<PlayerListeners>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No arguments to unwrap, so only the instance is resolved before dispatch.
			__this.FireLicenseKeysChanged();
		}

		[global::Android.Runtime.Register("fireLicenseKeysChanged", "()V", "GetFireLicenseKeysChangedHandler")]
		public virtual unsafe void FireLicenseKeysChanged()
		{
			// With no parameters there is no argument block, so null is passed and no KeepAlive is
			// needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod("fireLicenseKeysChanged.()V", this, null);
		}

		static global::System.Delegate? cb_fireLicenseKeysLoaded;

		static global::System.Delegate GetFireLicenseKeysLoadedHandler()
		{
			if (cb_fireLicenseKeysLoaded == null)
				cb_fireLicenseKeysLoaded = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_FireLicenseKeysLoaded);
			return cb_fireLicenseKeysLoaded;
		}

		static void n_FireLicenseKeysLoaded(IntPtr jnienv, IntPtr native__this)
		{
			PlayerListeners __this = global::Java.Lang.Object.GetObject<PlayerListeners>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FireLicenseKeysLoaded();
		}

		[global::Android.Runtime.Register("fireLicenseKeysLoaded", "()V", "GetFireLicenseKeysLoadedHandler")]
		public virtual unsafe void FireLicenseKeysLoaded()
		{
			// Same no-argument call pattern as FireLicenseKeysChanged, aimed at
			// fireLicenseKeysLoaded.
			_members.InstanceMethods.InvokeVirtualVoidMethod("fireLicenseKeysLoaded.()V", this, null);
		}

		/// <summary>
		/// Cache for the three-argument fireLicenseLoadError; its marshal type carries the two ints
		/// by value after the env and instance pointers.
		/// </summary>
		static global::System.Delegate? cb_fireLicenseLoadError_IILcom_solralor_android_player_exceptions_DownloadException_;

		static global::System.Delegate GetFireLicenseLoadError_IILcom_solralor_android_player_exceptions_DownloadException_Handler()
		{
			if (cb_fireLicenseLoadError_IILcom_solralor_android_player_exceptions_DownloadException_ == null)
				cb_fireLicenseLoadError_IILcom_solralor_android_player_exceptions_DownloadException_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIIL_V)n_FireLicenseLoadError_IILcom_solralor_android_player_exceptions_DownloadException_);
			return cb_fireLicenseLoadError_IILcom_solralor_android_player_exceptions_DownloadException_;
		}

		/// <summary>
		/// currentAttempt and maxAttempts arrive as plain ints and need no handle lookup; only
		/// downloadException is unwrapped.
		/// </summary>
		static void n_FireLicenseLoadError_IILcom_solralor_android_player_exceptions_DownloadException_(IntPtr jnienv, IntPtr native__this, int currentAttempt, int maxAttempts, IntPtr native_downloadException)
		{
			PlayerListeners __this = global::Java.Lang.Object.GetObject<PlayerListeners>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.Exceptions.DownloadException? downloadException = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Exceptions.DownloadException>(native_downloadException, JniHandleOwnership.DoNotTransfer);
			__this.FireLicenseLoadError(currentAttempt, maxAttempts, downloadException);
		}

		[global::Android.Runtime.Register("fireLicenseLoadError", "(IILcom/solralor/android/player/exceptions/DownloadException;)V", "GetFireLicenseLoadError_IILcom_solralor_android_player_exceptions_DownloadException_Handler")]
		public virtual unsafe void FireLicenseLoadError(int currentAttempt, int maxAttempts, global::Com.Solralor.Android.Player.Exceptions.DownloadException? downloadException)
		{
			try
			{
				// Three slots in the order of the Java descriptor, two ints then one object: a
				// call (2, 5, ex) fills slots 0, 1 and 2 with 2, 5 and ex's handle. No check ties
				// currentAttempt to maxAttempts here.
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(currentAttempt);
				__args[1] = new JniArgumentValue(maxAttempts);
				// DownloadException is a Throwable, so its handle comes through the Throwable
				// cast; null becomes a zero handle.
				__args[2] = new JniArgumentValue((downloadException == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable)downloadException).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("fireLicenseLoadError.(IILcom/solralor/android/player/exceptions/DownloadException;)V", this, __args);
			}
			finally
			{
				// Only downloadException needs KeepAlive; the two ints are copied into the
				// argument block.
				global::System.GC.KeepAlive(downloadException);
			}
		}

		/// <summary>
		/// Cache for removeListener with an AdInterface.Listener, mirroring the addListener cache.
		/// </summary>
		static global::System.Delegate? cb_removeListener_Lcom_solralor_android_adverts_AdInterface_Listener_;

		static global::System.Delegate GetRemoveListener_Lcom_solralor_android_adverts_AdInterface_Listener_Handler()
		{
			if (cb_removeListener_Lcom_solralor_android_adverts_AdInterface_Listener_ == null)
				cb_removeListener_Lcom_solralor_android_adverts_AdInterface_Listener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_RemoveListener_Lcom_solralor_android_adverts_AdInterface_Listener_);
			return cb_removeListener_Lcom_solralor_android_adverts_AdInterface_Listener_;
		}

		static void n_RemoveListener_Lcom_solralor_android_adverts_AdInterface_Listener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			PlayerListeners __this = global::Java.Lang.Object.GetObject<PlayerListeners>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Adverts.IAdInterface.IListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdInterface.IListener>(native_listener, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual RemoveListener, so a managed override sees removals that
			// Java starts.
			__this.RemoveListener(listener);
		}

		[global::Android.Runtime.Register("removeListener", "(Lcom/solralor/android/adverts/AdInterface$Listener;)V", "GetRemoveListener_Lcom_solralor_android_adverts_AdInterface_Listener_Handler")]
		public virtual unsafe void RemoveListener(global::Com.Solralor.Android.Adverts.IAdInterface.IListener? listener)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// Java gets the same handle that AddListener passed for this wrapper; whether that
				// counts as a match is decided by the Java method.
				__args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("removeListener.(Lcom/solralor/android/adverts/AdInterface$Listener;)V", this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive(listener);
			}
		}

		/// <summary>
		/// Cache for the CustomDashEventListener overload of removeListener.
		/// </summary>
		static global::System.Delegate? cb_removeListener_Lcom_solralor_android_player_CustomDashEventListener_;

		static global::System.Delegate GetRemoveListener_Lcom_solralor_android_player_CustomDashEventListener_Handler()
		{
			if (cb_removeListener_Lcom_solralor_android_player_CustomDashEventListener_ == null)
				cb_removeListener_Lcom_solralor_android_player_CustomDashEventListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_RemoveListener_Lcom_solralor_android_player_CustomDashEventListener_);
			return cb_removeListener_Lcom_solralor_android_player_CustomDashEventListener_;
		}

		static void n_RemoveListener_Lcom_solralor_android_player_CustomDashEventListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			PlayerListeners __this = global::Java.Lang.Object.GetObject<PlayerListeners>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.ICustomDashEventListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ICustomDashEventListener>(native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener(listener);
		}

		[global::Android.Runtime.Register("removeListener", "(Lcom/solralor/android/player/CustomDashEventListener;)V", "GetRemoveListener_Lcom_solralor_android_player_CustomDashEventListener_Handler")]
		public virtual unsafe void RemoveListener(global::Com.Solralor.Android.Player.ICustomDashEventListener? listener)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
				// The descriptor has to match the Java overload exactly; if it names the wrong
				// parameter type, method lookup fails when called.
				_members.InstanceMethods.InvokeVirtualVoidMethod("removeListener.(Lcom/solralor/android/player/CustomDashEventListener;)V", this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive(listener);
			}
		}

		/// <summary>
		/// Cache for reportConnectivityGained, a no-argument Java method.
		/// </summary>
		static global::System.Delegate? cb_reportConnectivityGained;

		static global::System.Delegate GetReportConnectivityGainedHandler()
		{
			if (cb_reportConnectivityGained == null)
				cb_reportConnectivityGained = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ReportConnectivityGained);
			return cb_reportConnectivityGained;
		}

		static void n_ReportConnectivityGained(IntPtr jnienv, IntPtr native__this)
		{
			PlayerListeners __this = global::Java.Lang.Object.GetObject<PlayerListeners>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReportConnectivityGained();
		}

		[global::Android.Runtime.Register("reportConnectivityGained", "()V", "GetReportConnectivityGainedHandler")]
		public virtual unsafe void ReportConnectivityGained()
		{
			// No argument block; the Java method receives only the instance.
			_members.InstanceMethods.InvokeVirtualVoidMethod("reportConnectivityGained.()V", this, null);
		}

		static global::System.Delegate? cb_reportConnectivityLost;

		static global::System.Delegate GetReportConnectivityLostHandler()
		{
			if (cb_reportConnectivityLost == null)
				cb_reportConnectivityLost = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ReportConnectivityLost);
			return cb_reportConnectivityLost;
		}

		static void n_ReportConnectivityLost(IntPtr jnienv, IntPtr native__this)
		{
			PlayerListeners __this = global::Java.Lang.Object.GetObject<PlayerListeners>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReportConnectivityLost();
		}

		[global::Android.Runtime.Register("reportConnectivityLost", "()V", "GetReportConnectivityLostHandler")]
		public virtual unsafe void ReportConnectivityLost()
		{
			// Same shape as ReportConnectivityGained, aimed at reportConnectivityLost.
			_members.InstanceMethods.InvokeVirtualVoidMethod("reportConnectivityLost.()V", this, null);
		}

		/// <summary>
		/// Cache for the reset callback delegate.
		/// </summary>
		static global::System.Delegate? cb_reset;

		static global::System.Delegate GetResetHandler()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Reset);
			return cb_reset;
		}

		static void n_Reset(IntPtr jnienv, IntPtr native__this)
		{
			PlayerListeners __this = global::Java.Lang.Object.GetObject<PlayerListeners>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset();
		}

		[global::Android.Runtime.Register("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset()
		{
			// Calls the Java reset method; what it clears is defined on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod("reset.()V", this, null);
		}

		/// <summary>
		/// Returns a new IListenerImplementor constructed with this instance; it is private and not
		/// called from the code here.
		/// </summary>
		private global::Com.Solralor.Android.Adverts.IAdInterface.IListenerImplementor CreateIListenerImplementor()
		{
			return new global::Com.Solralor.Android.Adverts.IAdInterface.IListenerImplementor(this);
		}

		/// <summary>
		/// Counterpart of CreateIListenerImplementor for ICustomDashEventListenerImplementor, again
		/// constructed with this instance.
		/// </summary>
		private global::Com.Solralor.Android.Player.ICustomDashEventListenerImplementor CreateICustomDashEventListenerImplementor()
		{
			return new global::Com.Solralor.Android.Player.ICustomDashEventListenerImplementor(this);
		}

		/// <summary>
		/// Shared lookup table for every call in this class. It maps the Java class path to
		/// PlayerListeners, resolves and caches method IDs from the name-and-descriptor strings,
		/// and supplies the class handle used by class_ref and ThresholdClass.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/solralor/android/player/PlayerListeners", typeof(PlayerListeners));
	}
}
