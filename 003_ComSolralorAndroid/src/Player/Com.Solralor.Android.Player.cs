/*
 * Lets managed code and Java objects call each other through JNI for two Java player interfaces.
 * Each invoker wraps a Java handle and checks, before the base constructor runs, that the handle
 * is an instance of the expected Java interface. It then keeps its own global reference to the
 * object's runtime class, and method IDs are looked up against that class on first use and cached
 * per instance. Outgoing calls pack their arguments into a stack-allocated JValue array and call
 * the Java method by name and signature. Incoming static n_ methods turn raw handles back into
 * managed objects and forward to the managed implementation, through delegates built on first
 * request and cached in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Solralor.Android.Player {

	/// <summary>
	/// Binds this managed class to the Java type
	/// com/solralor/android/player/PlayerControllerPlugin, so a handle of that Java type can be
	/// exposed as IPlayerControllerPlugin. DoNotGenerateAcw = true means no Java-side wrapper class
	/// is produced for this type.
	/// </summary>
	[global::Android.Runtime.Register("com/solralor/android/player/PlayerControllerPlugin", DoNotGenerateAcw = true)]
	internal class IPlayerControllerPluginInvoker : global::Java.Lang.Object, IPlayerControllerPlugin
	{
		/// <summary>
		/// Static and shared by all instances. It resolves the Java interface by name, and its
		/// JniPeerType supplies java_class_ref for the instance-of check in Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/solralor/android/player/PlayerControllerPlugin", typeof(IPlayerControllerPluginInvoker));

		/// <summary>
		/// Global reference to the wrapped object's actual runtime class, which can be a concrete
		/// implementing class rather than the interface. Every GetMethodID call looks methods up
		/// against it. Each instance owns its own reference and frees it in Dispose, after which
		/// the field is zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, owned by _members rather than by this instance. It
		/// is used only to test whether an incoming handle implements the interface.
		/// </summary>
		static IntPtr java_class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get
			{
				return class_ref;
			}
		}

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
		/// Wraps a raw handle as IPlayerControllerPlugin. The transfer argument decides whether the
		/// reference passed in is taken over by the wrapper or only borrowed.
		/// </summary>
		public static global::Com.Solralor.Android.Player.IPlayerControllerPlugin GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerControllerPlugin>(handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper state exists. The message names the object's
		/// actual Java class and the expected interface name.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
				               global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.solralor.android.player.PlayerControllerPlugin"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference before the base releases the object handle. Zeroing the field
		/// afterwards means a second Dispose skips DeleteGlobalRef instead of deleting the same
		/// reference twice.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		/// <summary>
		/// The order here matters. The base constructor must finish first so that Handle is valid.
		/// GetObjectClass then returns a local reference, which is only valid in the current JNI
		/// frame, so it is promoted to a global reference that can outlive the frame. The local one
		/// is deleted straight away so it does not take up space in the local reference table.
		/// </summary>
		public IPlayerControllerPluginInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef(local_ref);
			JNIEnv.DeleteLocalRef(local_ref);
		}

		/// <summary>
		/// Cached marshalling delegate for the incoming create call. Holding it in a static field
		/// keeps it reachable for as long as native code may call through it.
		/// </summary>
		static Delegate cb_create_Lcom_solralor_android_player_PlayerController_;

		/// <summary>
		/// Builds the delegate on first request by wrapping n_Create in JNINativeWrapper, then
		/// returns the cached instance on every later call. The null check has no lock, so
		/// concurrent first calls may each build a delegate before one of them is stored.
		/// </summary>
		static Delegate GetCreate_Lcom_solralor_android_player_PlayerController_Handler()
		{
			if (cb_create_Lcom_solralor_android_player_PlayerController_ == null)
				cb_create_Lcom_solralor_android_player_PlayerController_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Create_Lcom_solralor_android_player_PlayerController_));
			return cb_create_Lcom_solralor_android_player_PlayerController_;
		}

		/// <summary>
		/// Entry point when Java calls create on a managed implementation. Both incoming handles
		/// are borrowed (DoNotTransfer), so they are not freed here. The returned component is
		/// turned into a fresh local reference, which becomes the JNI return value handed back to
		/// Java.
		/// </summary>
		static IntPtr n_Create_Lcom_solralor_android_player_PlayerController_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var target = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerControllerPlugin>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var controller = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController>(native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(target.Create(controller));
		}

		/// <summary>
		/// Per-instance method ID cache. Zero means the method has not been looked up yet; the
		/// first Create call fills it and later calls reuse it.
		/// </summary>
		IntPtr id_create_Lcom_solralor_android_player_PlayerController_;

		/// <summary>
		/// The name and signature string must match the Java method exactly, because that is how
		/// GetMethodID finds it. A null p0 is passed to Java as a null reference. The returned
		/// local reference is taken over with TransferLocalRef, so the wrapper that comes back owns
		/// it.
		/// </summary>
		public unsafe global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponent Create(global::Com.Solralor.Android.Player.PlayerController p0)
		{
			if (id_create_Lcom_solralor_android_player_PlayerController_ == IntPtr.Zero)
				id_create_Lcom_solralor_android_player_PlayerController_ = JNIEnv.GetMethodID(class_ref, "create", "(Lcom/solralor/android/player/PlayerController;)Lcom/solralor/android/player/PlayerControllerPlugin$Component;");
			// stackalloc puts the one-slot argument array on the stack, where it is released when
			// the method returns, so no heap allocation happens per call.
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
			IntPtr result = JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_create_Lcom_solralor_android_player_PlayerController_, args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponent>(result, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Uses the same wrapping pattern as IPlayerControllerPluginInvoker, for the listener interface
	/// with fourteen callbacks. Each callback has three parts: a cached delegate getter, a static
	/// n_ method for calls coming from Java, and an instance method that calls into Java with its
	/// own cached method ID.
	/// </summary>
	[global::Android.Runtime.Register("com/solralor/android/player/PlayerListener", DoNotGenerateAcw = true)]
	internal class IPlayerListenerInvoker : global::Java.Lang.Object, IPlayerListener
	{
		/// <summary>
		/// Resolves the listener interface by name. java_class_ref reads from it for the check in
		/// Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/solralor/android/player/PlayerListener", typeof(IPlayerListenerInvoker));

		/// <summary>
		/// Runtime class of the wrapped listener. It is owned by this instance, used for every
		/// method-ID lookup below, and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get
			{
				return class_ref;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		public static global::Com.Solralor.Android.Player.IPlayerListener GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerListener>(handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before construction completes if the handle does not
		/// implement com.solralor.android.player.PlayerListener.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
				               global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.solralor.android.player.PlayerListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only if it is still set, then zeroes it, so calling Dispose
		/// twice is harmless for this field.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		/// <summary>
		/// Promotes the object's class to a global reference and drops the temporary local one, the
		/// same way as the plugin invoker's constructor.
		/// </summary>
		public IPlayerListenerInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef(local_ref);
			JNIEnv.DeleteLocalRef(local_ref);
		}

		/// <summary>
		/// Shared by every n_ method. It maps the Java this-handle to its managed listener without
		/// taking ownership of the handle.
		/// </summary>
		static global::Com.Solralor.Android.Player.IPlayerListener Target(IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		}

		// onDisplayChanged

		static Delegate cb_onDisplayChanged_Lcom_solralor_android_player_DisplayInfo_Z;

		/// <summary>
		/// Z in the signature is a Java boolean. The delegate type _JniMarshal_PPLZ_V takes the
		/// environment and this-handle, one object, one boolean, and returns nothing.
		/// </summary>
		static Delegate GetOnDisplayChanged_Lcom_solralor_android_player_DisplayInfo_ZHandler()
		{
			if (cb_onDisplayChanged_Lcom_solralor_android_player_DisplayInfo_Z == null)
				cb_onDisplayChanged_Lcom_solralor_android_player_DisplayInfo_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_OnDisplayChanged_Lcom_solralor_android_player_DisplayInfo_Z));
			return cb_onDisplayChanged_Lcom_solralor_android_player_DisplayInfo_Z;
		}

		/// <summary>
		/// The DisplayInfo handle is borrowed (DoNotTransfer). The boolean arrives already
		/// converted, so it is forwarded as is.
		/// </summary>
		static void n_OnDisplayChanged_Lcom_solralor_android_player_DisplayInfo_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var target = Target(jnienv, native__this);
			var info = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DisplayInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
			target.OnDisplayChanged(info, p1);
		}

		IntPtr id_onDisplayChanged_Lcom_solralor_android_player_DisplayInfo_Z;

		/// <summary>
		/// Builds two slots in declared order: the DisplayInfo handle, or zero when null, then the
		/// boolean, matching (Lcom/solralor/android/player/DisplayInfo;Z)V.
		/// </summary>
		public unsafe void OnDisplayChanged(global::Com.Solralor.Android.Player.DisplayInfo p0, bool p1)
		{
			if (id_onDisplayChanged_Lcom_solralor_android_player_DisplayInfo_Z == IntPtr.Zero)
				id_onDisplayChanged_Lcom_solralor_android_player_DisplayInfo_Z = JNIEnv.GetMethodID(class_ref, "onDisplayChanged", "(Lcom/solralor/android/player/DisplayInfo;Z)V");
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
			args[1] = new JValue(p1);
			JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onDisplayChanged_Lcom_solralor_android_player_DisplayInfo_Z, args);
		}

		// onDurationChanged

		static Delegate cb_onDurationChanged_J;

		/// <summary>
		/// J is a Java long, so the delegate carries a single 64-bit argument.
		/// </summary>
		static Delegate GetOnDurationChanged_JHandler()
		{
			if (cb_onDurationChanged_J == null)
				cb_onDurationChanged_J = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_V(n_OnDurationChanged_J));
			return cb_onDurationChanged_J;
		}

		static void n_OnDurationChanged_J(IntPtr jnienv, IntPtr native__this, long p0)
		{
			Target(jnienv, native__this).OnDurationChanged(p0);
		}

		IntPtr id_onDurationChanged_J;

		/// <summary>
		/// Passes the long unchanged. For example, OnDurationChanged(90000) sends 90000 to Java in
		/// args[0].
		/// </summary>
		public unsafe void OnDurationChanged(long p0)
		{
			if (id_onDurationChanged_J == IntPtr.Zero)
				id_onDurationChanged_J = JNIEnv.GetMethodID(class_ref, "onDurationChanged", "(J)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onDurationChanged_J, args);
		}

		// onError

		static Delegate cb_onError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;

		static Delegate GetOnError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler()
		{
			if (cb_onError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ == null)
				cb_onError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_));
			return cb_onError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
		}

		/// <summary>
		/// Converts the borrowed exception handle into its managed wrapper, then hands it to the
		/// listener.
		/// </summary>
		static void n_OnError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var target = Target(jnienv, native__this);
			var error = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException>(native_p0, JniHandleOwnership.DoNotTransfer);
			target.OnError(error);
		}

		IntPtr id_onError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;

		/// <summary>
		/// The handle is read through Java.Lang.Throwable, which the exception parameter can be
		/// cast to. A null exception is sent to Java as a null reference.
		/// </summary>
		public unsafe void OnError(global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException p0)
		{
			if (id_onError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ == IntPtr.Zero)
				id_onError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ = JNIEnv.GetMethodID(class_ref, "onError", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable)p0).Handle);
			JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_, args);
		}

		// onFatalErrorOccurred

		static Delegate cb_onFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;

		static Delegate GetOnFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler()
		{
			if (cb_onFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ == null)
				cb_onFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_));
			return cb_onFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
		}

		/// <summary>
		/// Same marshalling as n_OnError, but it dispatches to OnFatalErrorOccurred.
		/// </summary>
		static void n_OnFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var target = Target(jnienv, native__this);
			var error = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException>(native_p0, JniHandleOwnership.DoNotTransfer);
			target.OnFatalErrorOccurred(error);
		}

		IntPtr id_onFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;

		/// <summary>
		/// Caches its own method ID, separate from onError, even though the two share the same
		/// signature.
		/// </summary>
		public unsafe void OnFatalErrorOccurred(global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException p0)
		{
			if (id_onFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ == IntPtr.Zero)
				id_onFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ = JNIEnv.GetMethodID(class_ref, "onFatalErrorOccurred", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable)p0).Handle);
			JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_, args);
		}

		// onFullyBuffered

		static Delegate cb_onFullyBuffered;

		/// <summary>
		/// Uses the no-argument delegate shape _JniMarshal_PP_V, which takes only the environment
		/// and this-handle.
		/// </summary>
		static Delegate GetOnFullyBufferedHandler()
		{
			if (cb_onFullyBuffered == null)
				cb_onFullyBuffered = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnFullyBuffered));
			return cb_onFullyBuffered;
		}

		static void n_OnFullyBuffered(IntPtr jnienv, IntPtr native__this)
		{
			Target(jnienv, native__this).OnFullyBuffered();
		}

		IntPtr id_onFullyBuffered;

		/// <summary>
		/// Takes no arguments, so it needs no unsafe block and no JValue array, and calls the
		/// CallVoidMethod overload without an argument pointer.
		/// </summary>
		public void OnFullyBuffered()
		{
			if (id_onFullyBuffered == IntPtr.Zero)
				id_onFullyBuffered = JNIEnv.GetMethodID(class_ref, "onFullyBuffered", "()V");
			JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onFullyBuffered);
		}

		// onPlaybackPositionChanged

		static Delegate cb_onPlaybackPositionChanged_J;

		static Delegate GetOnPlaybackPositionChanged_JHandler()
		{
			if (cb_onPlaybackPositionChanged_J == null)
				cb_onPlaybackPositionChanged_J = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_V(n_OnPlaybackPositionChanged_J));
			return cb_onPlaybackPositionChanged_J;
		}

		/// <summary>
		/// Forwards the long position unchanged to the managed listener.
		/// </summary>
		static void n_OnPlaybackPositionChanged_J(IntPtr jnienv, IntPtr native__this, long p0)
		{
			Target(jnienv, native__this).OnPlaybackPositionChanged(p0);
		}

		IntPtr id_onPlaybackPositionChanged_J;

		public unsafe void OnPlaybackPositionChanged(long p0)
		{
			if (id_onPlaybackPositionChanged_J == IntPtr.Zero)
				id_onPlaybackPositionChanged_J = JNIEnv.GetMethodID(class_ref, "onPlaybackPositionChanged", "(J)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onPlaybackPositionChanged_J, args);
		}

		// onPlayerModelChanged

		static Delegate cb_onPlayerModelChanged;

		static Delegate GetOnPlayerModelChangedHandler()
		{
			if (cb_onPlayerModelChanged == null)
				cb_onPlayerModelChanged = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnPlayerModelChanged));
			return cb_onPlayerModelChanged;
		}

		/// <summary>
		/// Resolves the listener and calls it with no payload.
		/// </summary>
		static void n_OnPlayerModelChanged(IntPtr jnienv, IntPtr native__this)
		{
			Target(jnienv, native__this).OnPlayerModelChanged();
		}

		IntPtr id_onPlayerModelChanged;

		/// <summary>
		/// Looks up the ()V method on first use, then calls it with no arguments.
		/// </summary>
		public void OnPlayerModelChanged()
		{
			if (id_onPlayerModelChanged == IntPtr.Zero)
				id_onPlayerModelChanged = JNIEnv.GetMethodID(class_ref, "onPlayerModelChanged", "()V");
			JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onPlayerModelChanged);
		}

		// onSeekCompleted

		static Delegate cb_onSeekCompleted;

		static Delegate GetOnSeekCompletedHandler()
		{
			if (cb_onSeekCompleted == null)
				cb_onSeekCompleted = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnSeekCompleted));
			return cb_onSeekCompleted;
		}

		static void n_OnSeekCompleted(IntPtr jnienv, IntPtr native__this)
		{
			Target(jnienv, native__this).OnSeekCompleted();
		}

		IntPtr id_onSeekCompleted;

		/// <summary>
		/// Same no-argument pattern as OnFullyBuffered, with its own cached ID.
		/// </summary>
		public void OnSeekCompleted()
		{
			if (id_onSeekCompleted == IntPtr.Zero)
				id_onSeekCompleted = JNIEnv.GetMethodID(class_ref, "onSeekCompleted", "()V");
			JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onSeekCompleted);
		}

		// onSeekRangeChanged

		static Delegate cb_onSeekRangeChanged_JJ;

		static Delegate GetOnSeekRangeChanged_JJHandler()
		{
			if (cb_onSeekRangeChanged_JJ == null)
				cb_onSeekRangeChanged_JJ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJJ_V(n_OnSeekRangeChanged_JJ));
			return cb_onSeekRangeChanged_JJ;
		}

		/// <summary>
		/// Both longs keep their order from Java to managed: p0 first, then p1.
		/// </summary>
		static void n_OnSeekRangeChanged_JJ(IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			Target(jnienv, native__this).OnSeekRangeChanged(p0, p1);
		}

		IntPtr id_onSeekRangeChanged_JJ;

		/// <summary>
		/// The order of the slots must match (JJ)V. For example, OnSeekRangeChanged(1000, 5000)
		/// puts 1000 in args[0] and 5000 in args[1], and Java receives them in that order.
		/// </summary>
		public unsafe void OnSeekRangeChanged(long p0, long p1)
		{
			if (id_onSeekRangeChanged_JJ == IntPtr.Zero)
				id_onSeekRangeChanged_JJ = JNIEnv.GetMethodID(class_ref, "onSeekRangeChanged", "(JJ)V");
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onSeekRangeChanged_JJ, args);
		}

		// onSeekTo

		static Delegate cb_onSeekTo_J;

		static Delegate GetOnSeekTo_JHandler()
		{
			if (cb_onSeekTo_J == null)
				cb_onSeekTo_J = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_V(n_OnSeekTo_J));
			return cb_onSeekTo_J;
		}

		static void n_OnSeekTo_J(IntPtr jnienv, IntPtr native__this, long p0)
		{
			Target(jnienv, native__this).OnSeekTo(p0);
		}

		IntPtr id_onSeekTo_J;

		/// <summary>
		/// Sends one long, like OnDurationChanged, but to the onSeekTo method.
		/// </summary>
		public unsafe void OnSeekTo(long p0)
		{
			if (id_onSeekTo_J == IntPtr.Zero)
				id_onSeekTo_J = JNIEnv.GetMethodID(class_ref, "onSeekTo", "(J)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onSeekTo_J, args);
		}

		// onSpeedChanged

		static Delegate cb_onSpeedChanged_F;

		static Delegate GetOnSpeedChanged_FHandler()
		{
			if (cb_onSpeedChanged_F == null)
				cb_onSpeedChanged_F = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_OnSpeedChanged_F));
			return cb_onSpeedChanged_F;
		}

		/// <summary>
		/// F is a Java float and maps straight to a C# float.
		/// </summary>
		static void n_OnSpeedChanged_F(IntPtr jnienv, IntPtr native__this, float p0)
		{
			Target(jnienv, native__this).OnSpeedChanged(p0);
		}

		IntPtr id_onSpeedChanged_F;

		/// <summary>
		/// Wraps the float in a single JValue, as required by the (F)V signature.
		/// </summary>
		public unsafe void OnSpeedChanged(float p0)
		{
			if (id_onSpeedChanged_F == IntPtr.Zero)
				id_onSpeedChanged_F = JNIEnv.GetMethodID(class_ref, "onSpeedChanged", "(F)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onSpeedChanged_F, args);
		}

		// onStateChanged

		static Delegate cb_onStateChanged_Lcom_solralor_android_player_PlayerController_State_;

		static Delegate GetOnStateChanged_Lcom_solralor_android_player_PlayerController_State_Handler()
		{
			if (cb_onStateChanged_Lcom_solralor_android_player_PlayerController_State_ == null)
				cb_onStateChanged_Lcom_solralor_android_player_PlayerController_State_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnStateChanged_Lcom_solralor_android_player_PlayerController_State_));
			return cb_onStateChanged_Lcom_solralor_android_player_PlayerController_State_;
		}

		/// <summary>
		/// The state handle is borrowed and wrapped as PlayerController.State before being
		/// forwarded.
		/// </summary>
		static void n_OnStateChanged_Lcom_solralor_android_player_PlayerController_State_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var target = Target(jnienv, native__this);
			var state = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController.State>(native_p0, JniHandleOwnership.DoNotTransfer);
			target.OnStateChanged(state);
		}

		IntPtr id_onStateChanged_Lcom_solralor_android_player_PlayerController_State_;

		/// <summary>
		/// The state is sent by its Java object handle, read through Java.Lang.Object, or as zero
		/// when it is null.
		/// </summary>
		public unsafe void OnStateChanged(global::Com.Solralor.Android.Player.PlayerController.State p0)
		{
			if (id_onStateChanged_Lcom_solralor_android_player_PlayerController_State_ == IntPtr.Zero)
				id_onStateChanged_Lcom_solralor_android_player_PlayerController_State_ = JNIEnv.GetMethodID(class_ref, "onStateChanged", "(Lcom/solralor/android/player/PlayerController$State;)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onStateChanged_Lcom_solralor_android_player_PlayerController_State_, args);
		}

		// onVideoKeyStatusChanged

		static Delegate cb_onVideoKeyStatusChanged_Ljava_util_List_;

		static Delegate GetOnVideoKeyStatusChanged_Ljava_util_List_Handler()
		{
			if (cb_onVideoKeyStatusChanged_Ljava_util_List_ == null)
				cb_onVideoKeyStatusChanged_Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnVideoKeyStatusChanged_Ljava_util_List_));
			return cb_onVideoKeyStatusChanged_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the borrowed java.util.List handle as a JavaList of VideoTrackQuality without
		/// taking ownership of it.
		/// </summary>
		static void n_OnVideoKeyStatusChanged_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var target = Target(jnienv, native__this);
			var qualities = global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.Models.VideoTrackQuality>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
			target.OnVideoKeyStatusChanged(qualities);
		}

		IntPtr id_onVideoKeyStatusChanged_Ljava_util_List_;

		/// <summary>
		/// Converts the managed list into a new local Java list reference, which this method owns.
		/// It deletes that reference after the call so that repeated calls do not pile up local
		/// references.
		/// </summary>
		public unsafe void OnVideoKeyStatusChanged(global::System.Collections.Generic.IList<global::Com.Solralor.Android.Player.Models.VideoTrackQuality> p0)
		{
			if (id_onVideoKeyStatusChanged_Ljava_util_List_ == IntPtr.Zero)
				id_onVideoKeyStatusChanged_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "onVideoKeyStatusChanged", "(Ljava/util/List;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.Models.VideoTrackQuality>.ToLocalJniHandle(p0);
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(native_p0);
			JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onVideoKeyStatusChanged_Ljava_util_List_, args);
			JNIEnv.DeleteLocalRef(native_p0);
		}

		// onVideoSizeChanged

		static Delegate cb_onVideoSizeChanged_IIF;

		static Delegate GetOnVideoSizeChanged_IIFHandler()
		{
			if (cb_onVideoSizeChanged_IIF == null)
				cb_onVideoSizeChanged_IIF = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIIF_V(n_OnVideoSizeChanged_IIF));
			return cb_onVideoSizeChanged_IIF;
		}

		/// <summary>
		/// Two ints and a float arrive in declared order and are forwarded unchanged.
		/// </summary>
		static void n_OnVideoSizeChanged_IIF(IntPtr jnienv, IntPtr native__this, int p0, int p1, float p2)
		{
			Target(jnienv, native__this).OnVideoSizeChanged(p0, p1, p2);
		}

		IntPtr id_onVideoSizeChanged_IIF;

		/// <summary>
		/// Three slots must follow (IIF)V. For example, OnVideoSizeChanged(1920, 1080, 1.0f) fills
		/// args[0]=1920, args[1]=1080 and args[2]=1.0f.
		/// </summary>
		public unsafe void OnVideoSizeChanged(int p0, int p1, float p2)
		{
			if (id_onVideoSizeChanged_IIF == IntPtr.Zero)
				id_onVideoSizeChanged_IIF = JNIEnv.GetMethodID(class_ref, "onVideoSizeChanged", "(IIF)V");
			JValue* args = stackalloc JValue[3];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onVideoSizeChanged_IIF, args);
		}
	}

	/// <summary>
	/// Holds the two values of a display change: the DisplayInfo and the boolean that
	/// OnDisplayChanged receives. Both are set once in the constructor and can only be read
	/// afterwards.
	/// </summary>
	public class DisplayChangedEventArgs : global::System.EventArgs {

		private global::Com.Solralor.Android.Player.DisplayInfo p0;

		private bool p1;

		public DisplayChangedEventArgs(global::Com.Solralor.Android.Player.DisplayInfo p0, bool p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::Com.Solralor.Android.Player.DisplayInfo P0 {
			get { return p0; }
		}

		public bool P1 {
			get { return p1; }
		}
	}
}
