/*
 * Wraps a Java abstract class so C# code can both call into it and subclass it. Each Java method
 * gets a managed virtual method that turns its arguments into JNI handles and invokes the Java
 * method. Each also gets a static native callback through which Java reaches a C# override,
 * exposed to the runtime through a delegate that is created lazily, cached, and named in that
 * method's Register attribute. All JNI lookups go through one shared JniPeerMembers instance per
 * class. Listener registration is also offered as a C# event and a handler property, both backed
 * by a helper listener object held through weak references. An internal subclass supplies the
 * abstract Id method for Java objects that have no managed subclass.
 */
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;
using System;
using System.Collections.Generic;


namespace Com.Solralor.Android.Player {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player']/class[@name='VisualComponentProxy']"
	[Register ("com/solralor/android/player/VisualComponentProxy", DoNotGenerateAcw=true)]
	public abstract class VisualComponentProxy : Java.Lang.Object, IPlayerControllerPlugin.IVisualComponent, IPlayerControllerPlugin.IComponentViewListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='VisualComponentProxy']/method[@name='id' and count(parameter)=0]"
		[Register ("id", "()Ljava/lang/Class;", "GetIdHandler")]
		public abstract global::Java.Lang.Class? Id ();

		/// <summary>
		/// Resolves and caches this Java class and its method IDs by name and signature; every call
		/// in this class goes through it, so the class path string must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/VisualComponentProxy", typeof (VisualComponentProxy));

		/// <summary>
		/// Raw JNI handle of the Java class reference held by _members, for other binding code in
		/// the same assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared _members so base Java.Lang.Object code uses this class's JNI lookups
		/// instead of its own.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding layer corresponds to, which the base runtime
		/// compares against the object's actual class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; taken from _members, so it is this type and not a
		/// subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed peer is created around an existing Java object; the transfer value
		/// decides whether this wrapper takes over the given reference or leaves it to the caller.
		/// </summary>
		protected VisualComponentProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='VisualComponentProxy']/constructor[@name='VisualComponentProxy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VisualComponentProxy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance already exists and is bound to this object
			// (for example when Java created it first), so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java constructor has signature ()V, so the argument buffer has zero entries.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Passing GetType() rather than this class lets a managed subclass create an
				// instance of its own matching Java class instead of the abstract base.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				// The new local reference is handed to this wrapper, which from then on owns it;
				// this must happen before FinishCreateInstance so the constructor call has a
				// target.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the instance created above, completing the two-step
				// creation.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for onComponentViewsChanged; null until the runtime first asks
		/// for it through the handler method below.
		/// </summary>
		static Delegate? cb_onComponentViewsChanged_Lcom_solralor_android_player_PlayerController_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of OnComponentViewsChanged; the runtime calls it when a
		/// managed subclass overrides that method, and the delegate it returns is bound as the Java
		/// native method.
		/// </summary>
		static Delegate GetOnComponentViewsChanged_Lcom_solralor_android_player_PlayerController_Handler ()
		{
			// Built on first request and reused afterwards; the cast fixes the native shape (env,
			// this, one object argument, void return).
			if (cb_onComponentViewsChanged_Lcom_solralor_android_player_PlayerController_ is null)
				cb_onComponentViewsChanged_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnComponentViewsChanged_Lcom_solralor_android_player_PlayerController_);
			return cb_onComponentViewsChanged_Lcom_solralor_android_player_PlayerController_;
		}

		/// <summary>
		/// Entry point when Java calls onComponentViewsChanged on an object with a managed peer: it
		/// converts the raw handles to wrappers and calls the virtual method, so a C# override
		/// runs.
		/// </summary>
		static void n_OnComponentViewsChanged_Lcom_solralor_android_player_PlayerController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerController)
		{
			// DoNotTransfer because the JNI references belong to the Java caller; the wrapper only
			// borrows them for this call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.VisualComponentProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var playerController = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_playerController, JniHandleOwnership.DoNotTransfer)!;
			// If the managed type does not override this method, the base implementation below
			// calls back into Java.
			__this.OnComponentViewsChanged (playerController);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='VisualComponentProxy']/method[@name='onComponentViewsChanged' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerController']]"
		[Register ("onComponentViewsChanged", "(Lcom/solralor/android/player/PlayerController;)V", "GetOnComponentViewsChanged_Lcom_solralor_android_player_PlayerController_Handler")]
		public virtual unsafe void OnComponentViewsChanged (global::Com.Solralor.Android.Player.PlayerController playerController)
		{
			// Every managed-to-Java call in this class follows the same pattern: pack handles into
			// a stack buffer, invoke by name and signature, then keep the arguments alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null controller is passed to Java as a null reference (IntPtr.Zero) instead of
				// throwing.
				__args [0] = new JniArgumentValue ((playerController == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerController).Handle);
				// The key string is method name plus JNI signature; it must match the Java
				// declaration or the method lookup fails at run time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onComponentViewsChanged.(Lcom/solralor/android/player/PlayerController;)V", this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (playerController);
			}
		}

		/// <summary>
		/// Cached delegate for the onDestroy callback, filled on first request by the handler
		/// method below.
		/// </summary>
		static Delegate? cb_onDestroy_Lcom_solralor_android_player_PlayerController_;
#pragma warning disable 0169
		static Delegate GetOnDestroy_Lcom_solralor_android_player_PlayerController_Handler ()
		{
			if (cb_onDestroy_Lcom_solralor_android_player_PlayerController_ is null)
				cb_onDestroy_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDestroy_Lcom_solralor_android_player_PlayerController_);
			return cb_onDestroy_Lcom_solralor_android_player_PlayerController_;
		}

		/// <summary>
		/// Java-to-managed path for onDestroy, shaped like the component-views callback; the
		/// override receives the controller wrapper.
		/// </summary>
		static void n_OnDestroy_Lcom_solralor_android_player_PlayerController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerController)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.VisualComponentProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var playerController = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_playerController, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDestroy (playerController);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='VisualComponentProxy']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerController']]"
		[Register ("onDestroy", "(Lcom/solralor/android/player/PlayerController;)V", "GetOnDestroy_Lcom_solralor_android_player_PlayerController_Handler")]
		public virtual unsafe void OnDestroy (global::Com.Solralor.Android.Player.PlayerController playerController)
		{
			// Forwards to the Java onDestroy, passing a null handle when the controller is null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((playerController == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerController).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDestroy.(Lcom/solralor/android/player/PlayerController;)V", this, __args);
			} finally {
				GC.KeepAlive (playerController);
			}
		}

		/// <summary>
		/// Cached delegate for onOpenBundle; its native shape takes two object arguments (PPLL_V).
		/// </summary>
		static Delegate? cb_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_Handler ()
		{
			if (cb_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ is null)
				cb_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_);
			return cb_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Converts the controller and Bundle handles to wrappers before dispatching to the
		/// possibly overridden OnOpenBundle.
		/// </summary>
		static void n_OnOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerController, IntPtr native_bundle)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.VisualComponentProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var playerController = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_playerController, JniHandleOwnership.DoNotTransfer)!;
			// The null-forgiving operator only silences the compiler; a null bundle handle still
			// yields a null reference.
			var bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOpenBundle (playerController, bundle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='VisualComponentProxy']/method[@name='onOpenBundle' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.PlayerController'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("onOpenBundle", "(Lcom/solralor/android/player/PlayerController;Landroid/os/Bundle;)V", "GetOnOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnOpenBundle (global::Com.Solralor.Android.Player.PlayerController playerController, global::Android.OS.Bundle bundle)
		{
			// Two-argument form of the same pattern; buffer slot order must follow the Java
			// parameter order in the signature.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((playerController == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerController).Handle);
				// Each argument is converted independently, so either may be null.
				__args [1] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onOpenBundle.(Lcom/solralor/android/player/PlayerController;Landroid/os/Bundle;)V", this, __args);
			} finally {
				GC.KeepAlive (playerController);
				// Both arguments are kept alive because both handles were lent to the Java call.
				GC.KeepAlive (bundle);
			}
		}

		/// <summary>
		/// Cached delegate for onOpenState, which takes a controller and a configuration object.
		/// </summary>
		static Delegate? cb_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_;
#pragma warning disable 0169
		static Delegate GetOnOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_Handler ()
		{
			if (cb_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ is null)
				cb_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_);
			return cb_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_;
		}

		/// <summary>
		/// Java-to-managed path for onOpenState, resolving the controller and configuration
		/// wrappers in the order Java passed them.
		/// </summary>
		static void n_OnOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerController, IntPtr native_playerConfig)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.VisualComponentProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var playerController = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_playerController, JniHandleOwnership.DoNotTransfer)!;
			var playerConfig = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_playerConfig, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOpenState (playerController, playerConfig);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='VisualComponentProxy']/method[@name='onOpenState' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.PlayerController'] and parameter[2][@type='com.solralor.android.player.PlayerConfig']]"
		[Register ("onOpenState", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/player/PlayerConfig;)V", "GetOnOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_Handler")]
		public virtual unsafe void OnOpenState (global::Com.Solralor.Android.Player.PlayerController playerController, global::Com.Solralor.Android.Player.PlayerConfig playerConfig)
		{
			// Calls the Java onOpenState with controller then configuration, matching the
			// signature string.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((playerController == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerController).Handle);
				__args [1] = new JniArgumentValue ((playerConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerConfig).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onOpenState.(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/player/PlayerConfig;)V", this, __args);
			} finally {
				GC.KeepAlive (playerController);
				GC.KeepAlive (playerConfig);
			}
		}

		/// <summary>
		/// Cached delegate for scanComponentViews, the only callback here returning an object
		/// (PPL_L).
		/// </summary>
		static Delegate? cb_scanComponentViews_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetScanComponentViews_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_scanComponentViews_Landroid_view_ViewGroup_ is null)
				cb_scanComponentViews_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ScanComponentViews_Landroid_view_ViewGroup_);
			return cb_scanComponentViews_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Java-to-managed path for scanComponentViews: the managed result is turned into a Java
		/// collection handle that Java receives as the method's return value.
		/// </summary>
		static IntPtr n_ScanComponentViews_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.VisualComponentProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No null-forgiving operator here, matching the nullable container parameter: a null
			// container reaches the override as null.
			var container = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_container, JniHandleOwnership.DoNotTransfer);
			// Converts the managed collection of Pair into a local JNI reference to a Java
			// collection; a null result becomes a null reference.
			return JavaCollection<global::Android.Util.Pair>.ToLocalJniHandle (__this.ScanComponentViews (container));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='VisualComponentProxy']/method[@name='scanComponentViews' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[return: global::Android.Runtime.GeneratedEnumerable]
		[Register ("scanComponentViews", "(Landroid/view/ViewGroup;)Ljava/util/Collection;", "GetScanComponentViews_Landroid_view_ViewGroup_Handler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Android.Util.Pair>? ScanComponentViews (global::Android.Views.ViewGroup? container)
		{
			// Calls the Java scanComponentViews and wraps the returned java.util.Collection as a
			// managed collection.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("scanComponentViews.(Landroid/view/ViewGroup;)Ljava/util/Collection;", this, __args);
				// TransferLocalRef gives the returned local reference to the collection wrapper,
				// which is then responsible for releasing it.
				return JavaCollection<global::Android.Util.Pair>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (container);
			}
		}

		/// <summary>
		/// Cached delegate for setComponentViewListener, used when a managed subclass overrides the
		/// setter.
		/// </summary>
		static Delegate? cb_setComponentViewListener_Lcom_solralor_android_player_PlayerControllerPlugin_ComponentViewListener_;
#pragma warning disable 0169
		static Delegate GetSetComponentViewListener_Lcom_solralor_android_player_PlayerControllerPlugin_ComponentViewListener_Handler ()
		{
			if (cb_setComponentViewListener_Lcom_solralor_android_player_PlayerControllerPlugin_ComponentViewListener_ is null)
				cb_setComponentViewListener_Lcom_solralor_android_player_PlayerControllerPlugin_ComponentViewListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetComponentViewListener_Lcom_solralor_android_player_PlayerControllerPlugin_ComponentViewListener_);
			return cb_setComponentViewListener_Lcom_solralor_android_player_PlayerControllerPlugin_ComponentViewListener_;
		}

		/// <summary>
		/// Java-to-managed path for setComponentViewListener; the listener wrapper is resolved
		/// through the interface type, so any Java implementation can be passed.
		/// </summary>
		static void n_SetComponentViewListener_Lcom_solralor_android_player_PlayerControllerPlugin_ComponentViewListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_componentsViewListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.VisualComponentProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var componentsViewListener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponentViewListener> (native_componentsViewListener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetComponentViewListener (componentsViewListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='VisualComponentProxy']/method[@name='setComponentViewListener' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerControllerPlugin.ComponentViewListener']]"
		[Register ("setComponentViewListener", "(Lcom/solralor/android/player/PlayerControllerPlugin$ComponentViewListener;)V", "GetSetComponentViewListener_Lcom_solralor_android_player_PlayerControllerPlugin_ComponentViewListener_Handler")]
		public virtual unsafe void SetComponentViewListener (global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponentViewListener? componentsViewListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object to read its handle; a null listener
				// becomes IntPtr.Zero, which the event remover uses to clear registration.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) componentsViewListener)?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setComponentViewListener.(Lcom/solralor/android/player/PlayerControllerPlugin$ComponentViewListener;)V", this, __args);
			} finally {
				GC.KeepAlive (componentsViewListener);
			}
		}

		#pragma warning disable 0067, 0649
		/// <summary>
		/// Weak reference to the helper listener that collects ComponentViewsChanged handlers; weak
		/// so this wrapper does not keep the helper alive by itself.
		/// </summary>
		WeakReference? weak_implementor_SetComponentViewListener;

		/// <summary>
		/// Lets C# code subscribe with an event instead of writing a listener class.
		/// </summary>
		public event EventHandler<global::Com.Solralor.Android.Player.IPlayerControllerPlugin.ComponentViewsChangedEventArgs>? ComponentViewsChanged {
			add {
				// Adding a handler reuses the helper from the weak reference or creates one with
				// __CreateIComponentViewListenerImplementor and registers it through
				// SetComponentViewListener, then attaches the handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponentViewListener, global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponentViewListenerImplementor> (
						ref weak_implementor_SetComponentViewListener,
						__CreateIComponentViewListenerImplementor,
						SetComponentViewListener,
						(__h) => __h.OnComponentViewsChangedHandler += value
				);
			}
			// Removing a handler detaches it from the helper; once the helper reports it has no
			// handlers left, the Java listener is cleared by passing null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponentViewListener, global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponentViewListenerImplementor> (
						ref weak_implementor_SetComponentViewListener,
						global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponentViewListenerImplementor.__IsEmpty,
						(__v) => SetComponentViewListener (null),
						(__h) => __h.OnComponentViewsChangedHandler -= value
				);
			}
		}

		/// <summary>
		/// Separate weak reference holding the helper that carries ScanComponentViewsEvent, kept
		/// apart from the event's helper.
		/// </summary>
		WeakReference? weak_implementor_ScanComponentViewsEvent;
		
		global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponentViewListenerImplementor? ImplScanComponentViewsEvent
		{
			get
			{
				// Returns null both when no helper was ever set and when it has been collected, so
				// callers see one "absent" state.
				if (weak_implementor_ScanComponentViewsEvent is null || !weak_implementor_ScanComponentViewsEvent.IsAlive)
					return null;
				return weak_implementor_ScanComponentViewsEvent.Target as global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponentViewListenerImplementor;
			}
			// trackResurrection keeps the reference valid while the helper is being finalized, not
			// only until it becomes unreachable.
			set => weak_implementor_ScanComponentViewsEvent = new WeakReference (value, trackResurrection: true);
		}

		/// <summary>
		/// Exposes the scan handler as a settable delegate property instead of an event, so only
		/// one handler is held at a time.
		/// </summary>
		public global::Com.Solralor.Android.Player.IPlayerControllerPlugin.ComponentViewScanComponentViewsHandler? ScanComponentViewsEvent
		{
			// Reads through the helper; with no live helper, the result is null rather than an
			// exception.
			get => ImplScanComponentViewsEvent?.ScanComponentViewsHandler;
			// Creates and stores a helper on first assignment (the ?? with an assignment), then
			// sets the handler on it; later assignments replace the handler on the same helper.
			set => (ImplScanComponentViewsEvent ?? (ImplScanComponentViewsEvent = new global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponentViewListenerImplementor (this))).ScanComponentViewsHandler = value;
		}
		#pragma warning restore 0067, 0649

		/// <summary>
		/// Factory passed to the event helper so a listener bound to this instance is created only
		/// when the first handler is added.
		/// </summary>
		global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponentViewListenerImplementor __CreateIComponentViewListenerImplementor ()
		{
			return new global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponentViewListenerImplementor (this);
		}
		
		/// <summary>
		/// Cached delegate for the abstract id method, the only parameterless callback here (PP_L).
		/// </summary>
		static Delegate? cb_id;
#pragma warning disable 0169
		static Delegate GetIdHandler ()
		{
			if (cb_id is null)
				cb_id = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Id);
			return cb_id;
		}

		/// <summary>
		/// Java-to-managed path for id: calls the managed Id implementation and returns the Class
		/// as a new local reference.
		/// </summary>
		static IntPtr n_Id (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.VisualComponentProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Class from Id becomes a null JNI reference returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.Id ());
		}
#pragma warning restore 0169

	}

	/// <summary>
	/// Concrete subclass serving as the managed type for a Java object of this abstract class that
	/// has no managed subclass, so abstract members can still be called.
	/// </summary>
	[global::Android.Runtime.Register ("com/solralor/android/player/VisualComponentProxy", DoNotGenerateAcw=true)]
	internal class VisualComponentProxyInvoker : VisualComponentProxy {

		public VisualComponentProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Own peer members keyed to the invoker type but to the same Java class, so its
		/// ManagedPeerType is the invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/VisualComponentProxy", typeof (VisualComponentProxyInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='VisualComponentProxy']/method[@name='id' and count(parameter)=0]"
		[Register ("id", "()Ljava/lang/Class;", "GetIdHandler")]
		public override unsafe global::Java.Lang.Class? Id ()
		{
			// Lookup key: name plus JNI signature, with no parameters and a Class return.
			const string __id = "id.()Ljava/lang/Class;";
			// Dispatches to the Java implementation of the abstract method; null is passed because
			// the method takes no arguments.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The returned local reference is transferred to the Class wrapper, which releases it;
			// a null result yields null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

}
