/*
 * Exposes a Java Android service class and its inner binder class to C#, and lets C# code call or
 * implement the service's notification-handler interface. Calls from C# go out through JNI: each
 * method packs its arguments into a stack-allocated array, turns managed peers into handles (null
 * becoming Java null), and invokes the Java method by name and signature through the shared
 * _members table. Calls from Java into C# overrides take the reverse path. The Register attribute
 * on each method names a handler getter, which builds and caches a delegate for a static n_
 * method; that method turns raw handles back into managed objects and calls the virtual C# method.
 * Java objects that implement the handler interface but have no managed peer are wrapped by the
 * invoker class, which caches method IDs on the object's own class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerService']"
	[global::Android.Runtime.Register ("com/solralor/android/player/PlayerService", DoNotGenerateAcw=true)]
	public class PlayerService : global::Android.App.Service {
		/// <summary>
		/// Peer table for the Java PlayerService class; every outgoing call and constructor in this
		/// class resolves its Java method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/PlayerService", typeof (PlayerService));

		/// <summary>
		/// JNI handle of the Java PlayerService class, read from the same peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the base object uses when a call has to target PlayerService's own Java
		/// implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// InvokeVirtual* compares an instance's runtime type with this type. For a C# subclass,
		/// the call is made non-virtually on this Java class, so a C# override that calls base does
		/// not loop back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes ownership of
		/// javaReference or only borrows it.
		/// </summary>
		protected PlayerService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerService']/constructor[@name='PlayerService' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PlayerService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when this peer is activated for a Java object that Java
			// itself constructed; creating another Java instance would give one peer two Java
			// objects.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type means that, for a C# subclass, the Java class registered
			// for that subclass is instantiated rather than plain PlayerService.
			global::Java.Interop.JniObjectReference h = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef lets the peer take over the local reference returned above and keep
			// its own lasting reference, so the local reference is not leaked.
			SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction of the Java object started above; it needs the handle that
			// SetHandle has just attached.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# onBind callback, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_onBind_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnBind; it is used when native methods are registered
		/// for a C# subclass that overrides OnBind.
		/// </summary>
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		/// <summary>
		/// Entry point Java reaches when onBind runs on an object backed by a C# subclass; it
		/// dispatches to the virtual OnBind, so the override runs.
		/// </summary>
		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			// DoNotTransfer because the references passed in belong to the calling JNI frame; the
			// peer lookup must not delete them.
			global::Com.Solralor.Android.Player.PlayerService __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null intent arrives as a zero handle and comes out as a null reference,
			// despite the null-forgiving operator.
			global::Android.Content.Intent? intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer)!;
			// The returned binder becomes a new local reference for Java to receive; a null result
			// becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.OnBind (intent));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerService']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe global::Android.OS.IBinder? OnBind (global::Android.Content.Intent? intent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null intent is sent as a zero handle, which JNI treats as Java null.
				__args [0] = new JniArgumentValue ((object) intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				// The key string is the Java method name and its JNI signature, joined by a dot;
				// together they select this exact method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("onBind.(Landroid/content/Intent;)Landroid/os/IBinder;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it; a null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the intent's managed peer reachable until the Java call returns, so its
				// finalizer cannot release the handle still held in __args.
				GC.KeepAlive (intent);
			}
		}

		/// <summary>
		/// Managed side of the service's inner Binder class; the $ in the Java name marks a nested
		/// class, and its constructor takes the outer PlayerService. Its methods follow the same
		/// outgoing pattern as OnBind, each paired with a cached-delegate callback for C#
		/// overrides.
		/// </summary>
		[global::Android.Runtime.Register ("com/solralor/android/player/PlayerService$Binder", DoNotGenerateAcw=true)]
		public class Binder : global::Android.OS.Binder {
			/// <summary>
			/// A separate peer table for the Binder's Java class; it hides the outer _members, so
			/// calls in this class resolve against Binder's methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/PlayerService$Binder", typeof (Binder));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used to wrap an existing Java Binder object without constructing a new one.
			/// </summary>
			protected Binder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerService']/constructor[@name='PlayerService.Binder' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerService']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/solralor/android/player/PlayerService;)V", "")]
			public unsafe Binder (global::Com.Solralor.Android.Player.PlayerService __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{

				// The signature is built from the declaring type's JNI name at runtime instead of
				// being written out as a literal; for PlayerService it reads
				// "(Lcom/solralor/android/player/PlayerService;)V", matching the Register
				// attribute above.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

				// Same early return as in the PlayerService constructor: an activated peer already
				// has its Java object.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The outer service is the single constructor argument; a null __self is
					// passed as Java null.
					__args [0] = new JniArgumentValue ((object) __self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Both creation calls receive __args, so the Java constructor gets the outer
					// instance.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps __self alive until construction finishes, because only its raw handle
					// sits in __args.
					GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// Cached delegate for the init callback; it is created lazily by the getter below.
			/// </summary>
			static Delegate cb_init_Lcom_solralor_android_player_IPlayerView_;
		#pragma warning disable 0169
			static Delegate GetInit_Lcom_solralor_android_player_IPlayerView_Handler ()
			{
				if (cb_init_Lcom_solralor_android_player_IPlayerView_ == null)
					cb_init_Lcom_solralor_android_player_IPlayerView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Init_Lcom_solralor_android_player_IPlayerView_);
				return cb_init_Lcom_solralor_android_player_IPlayerView_;
			}

			/// <summary>
			/// Converts the Java receiver and view back to managed objects and returns the
			/// override's result as the JNI boolean.
			/// </summary>
			static bool n_Init_Lcom_solralor_android_player_IPlayerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
			{
				global::Com.Solralor.Android.Player.PlayerService.Binder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerService.Binder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solralor.Android.Player.IPlayerView? view = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerView> (native_view, JniHandleOwnership.DoNotTransfer)!;
				return __this.Init (view);
			}
		#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerService']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.IPlayerView']]"
			[global::Android.Runtime.Register ("init", "(Lcom/solralor/android/player/IPlayerView;)Z", "GetInit_Lcom_solralor_android_player_IPlayerView_Handler")]
			public virtual unsafe bool Init (global::Com.Solralor.Android.Player.IPlayerView? view)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					// The result is the Java method's boolean return value, passed through
					// unchanged.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod ("init.(Lcom/solralor/android/player/IPlayerView;)Z", this, __args);
				} finally {
					GC.KeepAlive (view);
				}
			}

			/// <summary>
			/// Cached delegate for the killBackgroundPlayer callback.
			/// </summary>
			static Delegate cb_killBackgroundPlayer_Z;
		#pragma warning disable 0169
			static Delegate GetKillBackgroundPlayer_ZHandler ()
			{
				if (cb_killBackgroundPlayer_Z == null)
					cb_killBackgroundPlayer_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_KillBackgroundPlayer_Z);
				return cb_killBackgroundPlayer_Z;
			}

			/// <summary>
			/// The only argument is a primitive, so just the receiver needs converting.
			/// </summary>
			static void n_KillBackgroundPlayer_Z (IntPtr jnienv, IntPtr native__this, bool removeNotification)
			{
				global::Com.Solralor.Android.Player.PlayerService.Binder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerService.Binder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.KillBackgroundPlayer (removeNotification);
			}
		#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerService']/method[@name='killBackgroundPlayer' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("killBackgroundPlayer", "(Z)V", "GetKillBackgroundPlayer_ZHandler")]
			public virtual unsafe void KillBackgroundPlayer (bool removeNotification)
			{
				// No try/finally here: the bool is copied into __args by value, and there is no
				// managed object to keep alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (removeNotification);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("killBackgroundPlayer.(Z)V", this, __args);
			}

			/// <summary>
			/// Cached delegate for the release callback.
			/// </summary>
			static Delegate cb_release_Lcom_solralor_android_player_IPlayerView_Z;
		#pragma warning disable 0169
			static Delegate GetRelease_Lcom_solralor_android_player_IPlayerView_ZHandler ()
			{
				if (cb_release_Lcom_solralor_android_player_IPlayerView_Z == null)
					cb_release_Lcom_solralor_android_player_IPlayerView_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Release_Lcom_solralor_android_player_IPlayerView_Z);
				return cb_release_Lcom_solralor_android_player_IPlayerView_Z;
			}

			/// <summary>
			/// Converts the view to its managed peer; callDelegate arrives as a plain JNI boolean.
			/// </summary>
			static void n_Release_Lcom_solralor_android_player_IPlayerView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_playerView, bool callDelegate)
			{
				global::Com.Solralor.Android.Player.PlayerService.Binder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerService.Binder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solralor.Android.Player.IPlayerView? playerView = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerView> (native_playerView, JniHandleOwnership.DoNotTransfer)!;
				__this.Release (playerView, callDelegate);
			}
		#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerService']/method[@name='release' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.IPlayerView'] and parameter[2][@type='boolean']]"
			[global::Android.Runtime.Register ("release", "(Lcom/solralor/android/player/IPlayerView;Z)V", "GetRelease_Lcom_solralor_android_player_IPlayerView_ZHandler")]
			public virtual unsafe void Release (global::Com.Solralor.Android.Player.IPlayerView? playerView, bool callDelegate)
			{
				try {
					// Argument order in __args must match the JNI signature: the view first, then
					// the boolean.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (playerView == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerView).Handle);
					__args [1] = new JniArgumentValue (callDelegate);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("release.(Lcom/solralor/android/player/IPlayerView;Z)V", this, __args);
				} finally {
					GC.KeepAlive (playerView);
				}
			}

			/// <summary>
			/// Cached delegate for the four-argument releaseToBackground callback; each overload
			/// needs its own delegate because the JNI signatures differ.
			/// </summary>
			static Delegate cb_releaseToBackground_Lcom_solralor_android_player_IPlayerView_ILandroid_app_Notification_Z;
		#pragma warning disable 0169
			static Delegate GetReleaseToBackground_Lcom_solralor_android_player_IPlayerView_ILandroid_app_Notification_ZHandler ()
			{
				if (cb_releaseToBackground_Lcom_solralor_android_player_IPlayerView_ILandroid_app_Notification_Z == null)
					cb_releaseToBackground_Lcom_solralor_android_player_IPlayerView_ILandroid_app_Notification_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILZ_V) n_ReleaseToBackground_Lcom_solralor_android_player_IPlayerView_ILandroid_app_Notification_Z);
				return cb_releaseToBackground_Lcom_solralor_android_player_IPlayerView_ILandroid_app_Notification_Z;
			}

			/// <summary>
			/// Parameters arrive in signature order: receiver, view, int id, notification, boolean.
			/// </summary>
			static void n_ReleaseToBackground_Lcom_solralor_android_player_IPlayerView_ILandroid_app_Notification_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_playerView, int notificationId, IntPtr native_notification, bool callDelegate)
			{
				global::Com.Solralor.Android.Player.PlayerService.Binder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerService.Binder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solralor.Android.Player.IPlayerView? playerView = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerView> (native_playerView, JniHandleOwnership.DoNotTransfer)!;
				global::Android.App.Notification? notification = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_notification, JniHandleOwnership.DoNotTransfer)!;
				__this.ReleaseToBackground (playerView, notificationId, notification, callDelegate);
			}
		#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerService']/method[@name='releaseToBackground' and count(parameter)=4 and parameter[1][@type='com.solralor.android.player.IPlayerView'] and parameter[2][@type='int'] and parameter[3][@type='android.app.Notification'] and parameter[4][@type='boolean']]"
			[global::Android.Runtime.Register ("releaseToBackground", "(Lcom/solralor/android/player/IPlayerView;ILandroid/app/Notification;Z)V", "GetReleaseToBackground_Lcom_solralor_android_player_IPlayerView_ILandroid_app_Notification_ZHandler")]
			public virtual unsafe void ReleaseToBackground (global::Com.Solralor.Android.Player.IPlayerView? playerView, int notificationId, global::Android.App.Notification? notification, bool callDelegate)
			{
				try {
					// Four slots, filled in the order of the signature string below; the int and
					// the bool are stored as primitive values, the two objects as handles.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (playerView == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerView).Handle);
					__args [1] = new JniArgumentValue (notificationId);
					__args [2] = new JniArgumentValue ((object) notification == null ? IntPtr.Zero : ((global::Java.Lang.Object) notification).Handle);
					__args [3] = new JniArgumentValue (callDelegate);
					// The signature string selects this overload over the five-parameter one with
					// the same Java name.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("releaseToBackground.(Lcom/solralor/android/player/IPlayerView;ILandroid/app/Notification;Z)V", this, __args);
				} finally {
					// Both object arguments stay alive until the call returns, because __args
					// holds only their raw handles.
					GC.KeepAlive (playerView);
					GC.KeepAlive (notification);
				}
			}

			/// <summary>
			/// Cached delegate for the five-argument releaseToBackground callback.
			/// </summary>
			static Delegate cb_releaseToBackground_Lcom_solralor_android_player_IPlayerView_ILandroid_app_Notification_ZLcom_solralor_android_player_PlayerService_NotificationHandler_;
		#pragma warning disable 0169
			static Delegate GetReleaseToBackground_Lcom_solralor_android_player_IPlayerView_ILandroid_app_Notification_ZLcom_solralor_android_player_PlayerService_NotificationHandler_Handler ()
			{
				if (cb_releaseToBackground_Lcom_solralor_android_player_IPlayerView_ILandroid_app_Notification_ZLcom_solralor_android_player_PlayerService_NotificationHandler_ == null)
					cb_releaseToBackground_Lcom_solralor_android_player_IPlayerView_ILandroid_app_Notification_ZLcom_solralor_android_player_PlayerService_NotificationHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILZL_V) n_ReleaseToBackground_Lcom_solralor_android_player_IPlayerView_ILandroid_app_Notification_ZLcom_solralor_android_player_PlayerService_NotificationHandler_);
				return cb_releaseToBackground_Lcom_solralor_android_player_IPlayerView_ILandroid_app_Notification_ZLcom_solralor_android_player_PlayerService_NotificationHandler_;
			}

			/// <summary>
			/// The handler is resolved as INotificationHandler; a Java handler without a managed
			/// peer is wrapped by the invoker class that is named in the interface's Register
			/// attribute.
			/// </summary>
			static void n_ReleaseToBackground_Lcom_solralor_android_player_IPlayerView_ILandroid_app_Notification_ZLcom_solralor_android_player_PlayerService_NotificationHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerView, int notificationId, IntPtr native_notification, bool callDelegate, IntPtr native_notificationHandler)
			{
				global::Com.Solralor.Android.Player.PlayerService.Binder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerService.Binder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solralor.Android.Player.IPlayerView? playerView = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerView> (native_playerView, JniHandleOwnership.DoNotTransfer)!;
				global::Android.App.Notification? notification = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_notification, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Solralor.Android.Player.PlayerService.INotificationHandler? notificationHandler = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerService.INotificationHandler> (native_notificationHandler, JniHandleOwnership.DoNotTransfer)!;
				__this.ReleaseToBackground (playerView, notificationId, notification, callDelegate, notificationHandler);
			}
		#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerService']/method[@name='releaseToBackground' and count(parameter)=5 and parameter[1][@type='com.solralor.android.player.IPlayerView'] and parameter[2][@type='int'] and parameter[3][@type='android.app.Notification'] and parameter[4][@type='boolean'] and parameter[5][@type='com.solralor.android.player.PlayerService.NotificationHandler']]"
			[global::Android.Runtime.Register ("releaseToBackground", "(Lcom/solralor/android/player/IPlayerView;ILandroid/app/Notification;ZLcom/solralor/android/player/PlayerService$NotificationHandler;)V", "GetReleaseToBackground_Lcom_solralor_android_player_IPlayerView_ILandroid_app_Notification_ZLcom_solralor_android_player_PlayerService_NotificationHandler_Handler")]
			public virtual unsafe void ReleaseToBackground (global::Com.Solralor.Android.Player.IPlayerView? playerView, int notificationId, global::Android.App.Notification? notification, bool callDelegate, global::Com.Solralor.Android.Player.PlayerService.INotificationHandler? notificationHandler)
			{
				try {
					// Five slots; the handler goes last, as in the signature, and a null handler
					// is sent as Java null.
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (playerView == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerView).Handle);
					__args [1] = new JniArgumentValue (notificationId);
					__args [2] = new JniArgumentValue ((object) notification == null ? IntPtr.Zero : ((global::Java.Lang.Object) notification).Handle);
					__args [3] = new JniArgumentValue (callDelegate);
					__args [4] = new JniArgumentValue (notificationHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) notificationHandler).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("releaseToBackground.(Lcom/solralor/android/player/IPlayerView;ILandroid/app/Notification;ZLcom/solralor/android/player/PlayerService$NotificationHandler;)V", this, __args);
				} finally {
					// All three object arguments stay alive until the Java call has returned.
					GC.KeepAlive (playerView);
					GC.KeepAlive (notification);
					GC.KeepAlive (notificationHandler);
				}
			}
		}

		/// <summary>
		/// C# view of the service's NotificationHandler Java interface. The third Register argument
		/// names the invoker class that is used when a Java implementation has to be seen as this
		/// interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/solralor/android/player/PlayerService$NotificationHandler", "", "Com.Solralor.Android.Player.PlayerService/INotificationHandlerInvoker")]
		public interface INotificationHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, IJavaPeerable {

			/// <summary>
			/// The connector names the handler getter and the assembly that holds it, so
			/// registering a C# implementation finds n_OnIntent on the invoker.
			/// </summary>
			[Register ("onIntent", "(Landroid/content/Intent;)Z", "GetOnIntent_Landroid_content_Intent_Handler:Com.Solralor.Android.Player.PlayerService/INotificationHandlerInvoker, SolraLor.Bindings")]
			bool OnIntent (global::Android.Content.Intent p0);

			[Register ("release", "()V", "GetReleaseHandler:Com.Solralor.Android.Player.PlayerService/INotificationHandlerInvoker, SolraLor.Bindings")]
			void Release ();
		}

		/// <summary>
		/// Wraps a Java object that implements NotificationHandler but has no managed peer, and
		/// forwards interface calls to it over raw JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/solralor/android/player/PlayerService$NotificationHandler", DoNotGenerateAcw=true)]
		internal class INotificationHandlerInvoker : global::Java.Lang.Object, INotificationHandler {

			/// <summary>
			/// Its class handle serves only to validate incoming handles; calls use the
			/// per-instance class_ref instead.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/PlayerService$NotificationHandler", typeof (INotificationHandlerInvoker));
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the wrapped object's own class rather than the interface's class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object; set in the
			/// constructor, released in Dispose, and used for method ID lookups.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for handle, or creates a wrapper; transfer decides
			/// whether the incoming local reference is released.
			/// </summary>
			public static INotificationHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<INotificationHandler> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor's base call, before the peer takes the handle, so a
			/// wrong object is rejected before anything is wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException naming the object's actual Java class when that
				// object does not implement NotificationHandler.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.PlayerService.NotificationHandler"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes it, so a second Dispose does not
			/// delete it again; the base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public INotificationHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference so it can live in the field, and the
				// local one is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for onIntent calls from Java into a C# implementation of the
			/// interface.
			/// </summary>
			static Delegate cb_onIntent_Landroid_content_Intent_;
			static Delegate GetOnIntent_Landroid_content_Intent_Handler ()
			{
				if (cb_onIntent_Landroid_content_Intent_ == null)
					cb_onIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnIntent_Landroid_content_Intent_);
				return cb_onIntent_Landroid_content_Intent_;
			}

			/// <summary>
			/// Reached when Java calls onIntent on an object backed by a C# implementation; the
			/// receiver resolves to that implementation.
			/// </summary>
			static bool n_OnIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solralor.Android.Player.PlayerService.INotificationHandler __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerService.INotificationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				return __this.OnIntent (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per wrapper and looked up on the wrapped object's own class the
			/// first time OnIntent is called.
			/// </summary>
			IntPtr id_onIntent_Landroid_content_Intent_;
			public unsafe bool OnIntent (global::Android.Content.Intent? p0)
			{
				if (id_onIntent_Landroid_content_Intent_ == IntPtr.Zero)
					id_onIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onIntent", "(Landroid/content/Intent;)Z");
				// A JValue array for the JNIEnv call path; a null intent is sent as Java null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A virtual JNI call, so the Java object's own onIntent implementation runs.
				var __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onIntent_Landroid_content_Intent_, __args);
				return __rm;
			}

#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for release calls from Java into a C# implementation.
			/// </summary>
			static Delegate cb_release;
			static Delegate GetReleaseHandler ()
			{
				if (cb_release == null)
					cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
				return cb_release;
			}

			static void n_Release (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solralor.Android.Player.PlayerService.INotificationHandler __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerService.INotificationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Release ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for release, cached per wrapper on first use, as for onIntent.
			/// </summary>
			IntPtr id_release;
			public void Release ()
			{
				if (id_release == IntPtr.Zero)
					id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
				// release takes no arguments, so only the receiver and the method ID are passed.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_release);
			}

		}
	}
}
