/*
 * Binds the Java interface PlayerControllerPlugin and its nested Component, ComponentViewListener
 * and VisualComponent interfaces to C#. Calls go both ways. The invoker classes wrap a Java object
 * that implements one of these interfaces: each managed method looks up the Java method ID once,
 * against a global reference to the object's class, and calls it through JNI. The static n_
 * callbacks handle the other direction, letting Java call into managed implementations; the
 * runtime reaches them through the handler-getter names listed in the Register attributes. Each
 * invoker owns its class reference and releases it in Dispose. IComponentViewListenerImplementor
 * turns Java calls into invocations of C# handler fields.
 */
using System;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Com.Solralor.Android.Player;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Solralor.Android.Player {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerPlugin']"
	[global::Android.Runtime.Register ("com/solralor/android/player/PlayerControllerPlugin", "", "Com.Solralor.Android.Player.IPlayerControllerPluginInvoker")]
	public partial interface IPlayerControllerPlugin : global::Android.Runtime.IJavaObject, global::System.IDisposable, IJavaPeerable {

		[global::Android.Runtime.Register ("com/solralor/android/player/PlayerControllerPlugin$ComponentViewListener", DoNotGenerateAcw=true)]
		internal partial class IComponentViewListenerInvoker : global::Java.Lang.Object, IPlayerControllerPlugin.IComponentViewListener {

			/// <summary>
			/// Peer members keyed by the JNI name of the ComponentViewListener interface. This
			/// field is static, so every invoker instance shares one lookup of that interface
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/PlayerControllerPlugin$ComponentViewListener", typeof (IComponentViewListenerInvoker));
			/// <summary>
			/// Returns the interface class itself, not the wrapped object's concrete class.
			/// Validate needs it to test whether a handle really implements ComponentViewListener.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Exposes the shared peer members so base-class JNI helpers resolve against the
			/// ComponentViewListener interface.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			/// <summary>
			/// Returns the per-instance class_ref, the wrapped object's own runtime class, rather
			/// than the interface class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type registered for this peer, taken from the shared peer members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the runtime class of the wrapped Java object. It is set in the
			/// constructor, used for every GetMethodID lookup in this invoker, and cleared in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Maps a raw JNI handle to a managed ComponentViewListener. The transfer argument
			/// decides whether the wrapper takes over the caller's reference. A zero handle yields
			/// null.
			/// </summary>
			public static IPlayerControllerPlugin.IComponentViewListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPlayerControllerPlugin.IComponentViewListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor call, so a handle of the wrong type is rejected
			/// before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// On failure, the InvalidCastException message names both the object's actual Java
				// class and the expected interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.PlayerControllerPlugin.ComponentViewListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference before the base class releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// Resetting the field to zero after deletion means a second Dispose skips
				// DeleteGlobalRef instead of freeing the same reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// Called last, so the object handle is still valid while the class reference is
				// being freed.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate(handle) is evaluated before the base constructor stores the handle, so an
			/// incompatible object throws here.
			/// </summary>
			public IComponentViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is only valid in the current
				// native frame. It is promoted to a global reference so method lookups stay valid
				// for the invoker's whole lifetime, then the local one is released.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static cache for the native callback delegate. It is created at most once per
			/// process, unless two threads race on the first call.
			/// </summary>
			static Delegate? cb_onComponentViewsChanged_Lcom_solralor_android_player_PlayerController_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on IComponentViewListener names this getter. The runtime
			/// calls it to get the delegate that Java's onComponentViewsChanged is bound to for
			/// managed implementations.
			/// </summary>
			static Delegate GetOnComponentViewsChanged_Lcom_solralor_android_player_PlayerController_Handler ()
			{
				if (cb_onComponentViewsChanged_Lcom_solralor_android_player_PlayerController_ == null)
					cb_onComponentViewsChanged_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnComponentViewsChanged_Lcom_solralor_android_player_PlayerController_);
				return cb_onComponentViewsChanged_Lcom_solralor_android_player_PlayerController_;
			}

			/// <summary>
			/// Entry point when Java calls onComponentViewsChanged on the Java peer of a managed
			/// listener. It finds the managed object behind native__this and forwards the call.
			/// </summary>
			static void n_OnComponentViewsChanged_Lcom_solralor_android_player_PlayerController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer is used because the incoming reference belongs to the calling JNI
				// frame. The null-forgiving operator assumes the peer is always registered.
				IPlayerControllerPlugin.IComponentViewListener __this = global::Java.Lang.Object.GetObject<IPlayerControllerPlugin.IComponentViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null Java argument arrives as a zero handle and becomes a null
				// PlayerController. It is forwarded unchanged.
				Com.Solralor.Android.Player.PlayerController? p0 = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.PlayerController> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnComponentViewsChanged (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Lazily cached JNI method ID for onComponentViewsChanged; zero means it has not been
			/// looked up yet.
			/// </summary>
			IntPtr id_onComponentViewsChanged_Lcom_solralor_android_player_PlayerController_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerPlugin.ComponentViewListener']/method[@name='onComponentViewsChanged' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerController']]"
			public unsafe void OnComponentViewsChanged (Com.Solralor.Android.Player.PlayerController? p0)
			{
				// The lookup runs only on the first call. A race between threads only repeats the
				// lookup, because the class and signature are the same each time.
				if (id_onComponentViewsChanged_Lcom_solralor_android_player_PlayerController_ == IntPtr.Zero)
					id_onComponentViewsChanged_Lcom_solralor_android_player_PlayerController_ = JNIEnv.GetMethodID (class_ref, "onComponentViewsChanged", "(Lcom/solralor/android/player/PlayerController;)V");
				// One stack-allocated JValue per Java parameter. It lives only for this call,
				// which is enough because CallVoidMethod uses it synchronously.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Dispatches virtually on the wrapped Java object, so the Java class's own
				// onComponentViewsChanged runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onComponentViewsChanged_Lcom_solralor_android_player_PlayerController_, __args);
			}

			/// <summary>
			/// Cached callback delegate for scanComponentViews. It follows the same lazy pattern as
			/// the onComponentViewsChanged delegate above.
			/// </summary>
			static Delegate? cb_scanComponentViews_Landroid_view_ViewGroup_;
#pragma warning disable 0169
			static Delegate GetScanComponentViews_Landroid_view_ViewGroup_Handler ()
			{
				if (cb_scanComponentViews_Landroid_view_ViewGroup_ == null)
					cb_scanComponentViews_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ScanComponentViews_Landroid_view_ViewGroup_);
				return cb_scanComponentViews_Landroid_view_ViewGroup_;
			}

			/// <summary>
			/// Java-to-managed path for scanComponentViews. The managed collection it gets back
			/// must be turned into a Java object reference before it is returned.
			/// </summary>
			static IntPtr n_ScanComponentViews_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IPlayerControllerPlugin.IComponentViewListener __this = global::Java.Lang.Object.GetObject<IPlayerControllerPlugin.IComponentViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Views.ViewGroup? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle converts the managed ICollection of Pair into a Java collection
				// and returns a local reference. Java receives that reference as the method's
				// return value.
				return global::Android.Runtime.JavaCollection<global::Android.Util.Pair>.ToLocalJniHandle (__this.ScanComponentViews (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for scanComponentViews, resolved against class_ref on first use.
			/// </summary>
			IntPtr id_scanComponentViews_Landroid_view_ViewGroup_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerPlugin.ComponentViewListener']/method[@name='scanComponentViews' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
			public unsafe global::System.Collections.Generic.ICollection<global::Android.Util.Pair> ScanComponentViews (global::Android.Views.ViewGroup? p0)
			{
				// The signature takes a ViewGroup and returns java.util.Collection. That is why
				// the result must be wrapped on the managed side.
				if (id_scanComponentViews_Landroid_view_ViewGroup_ == IntPtr.Zero)
					id_scanComponentViews_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "scanComponentViews", "(Landroid/view/ViewGroup;)Ljava/util/Collection;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// TransferLocalRef lets the collection wrapper take over, and later release, the
				// local reference that CallObjectMethod returned, so it does not pile up in the
				// JNI frame.
				return global::Android.Runtime.JavaCollection<global::Android.Util.Pair>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_scanComponentViews_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef)!;
			}

		}

		[global::Android.Runtime.Register ("mono/com/solralor/android/player/PlayerControllerPlugin_ComponentViewListenerImplementor")]
		internal sealed partial class IComponentViewListenerImplementor : global::Java.Lang.Object , IPlayerControllerPlugin.IComponentViewListener {

			/// <summary>
			/// The object passed as sender to each OnComponentViewsChanged handler. It is set once
			/// in the constructor.
			/// </summary>
			object sender;

			/// <summary>
			/// The base is constructed with a zero handle and no ownership, so the Java object is
			/// created below instead of being adopted.
			/// </summary>
			public unsafe IComponentViewListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java peer is already attached, construction stops here, and sender is left
				// unassigned.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Creates the Java implementor object through its no-argument constructor,
				// described by the "()V" signature.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Adopts the new object's local reference as this wrapper's handle. This must
				// happen before FinishCreateInstance, which runs the Java constructor on that
				// handle.
				this.SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
				// Stored last, after the Java object exists. Handlers read it only when Java calls
				// back.
				this.sender = sender;
			}

			/// <summary>
			/// Handler invoked on each Java onComponentViewsChanged call. It receives the
			/// controller wrapped in ComponentViewsChangedEventArgs.
			/// </summary>
			public global::System.EventHandler<global::Com.Solralor.Android.Player.IPlayerControllerPlugin.ComponentViewsChangedEventArgs>? OnComponentViewsChangedHandler;
		#pragma warning disable 0169
			/// <summary>
			/// Called from Java through the implementor class. When no handler is set, the call
			/// does nothing.
			/// </summary>
			public void OnComponentViewsChanged (global::Com.Solralor.Android.Player.PlayerController? p0)
			{
				// Copying the field to a local first means a concurrent reassignment to null
				// between the check and the call cannot cause a NullReferenceException.
				var __h = OnComponentViewsChangedHandler;
				if (__h != null)
					__h (sender, new global::Com.Solralor.Android.Player.IPlayerControllerPlugin.ComponentViewsChangedEventArgs (p0));
			}
		#pragma warning restore 0169

			/// <summary>
			/// Delegate that answers scanComponentViews. Unlike an event handler it returns a
			/// value, so at most one target's result is used.
			/// </summary>
			public global::Com.Solralor.Android.Player.IPlayerControllerPlugin.ComponentViewScanComponentViewsHandler? ScanComponentViewsHandler;
		#pragma warning disable 0169
			/// <summary>
			/// Forwards the ViewGroup to the handler and returns whatever collection the handler
			/// produces.
			/// </summary>
			public global::System.Collections.Generic.ICollection<global::Android.Util.Pair>? ScanComponentViews (global::Android.Views.ViewGroup? p0)
			{
				var __h = ScanComponentViewsHandler;
				// With no handler set this returns null, so Java receives a null collection.
				return __h != null ? __h (p0) : default;
			}
			/// <summary>
			/// Returns true only when neither handler field is set, meaning this implementor
			/// forwards nothing.
			/// </summary>
			internal static bool __IsEmpty (IComponentViewListenerImplementor value)
			{
				return value.OnComponentViewsChangedHandler == null && value.ScanComponentViewsHandler == null;
			}
		#pragma warning restore 0169
		}

		public partial class ComponentViewsChangedEventArgs : global::System.EventArgs {
			/// <summary>
			/// Holds the controller passed to onComponentViewsChanged. It may be null if Java
			/// passed null.
			/// </summary>
			public ComponentViewsChangedEventArgs (global::Com.Solralor.Android.Player.PlayerController? p0)
			{
				this.p0 = p0;
			}

			/// <summary>
			/// Read-only after construction, so every handler sees the same controller.
			/// </summary>
			readonly global::Com.Solralor.Android.Player.PlayerController? p0;

			/// <summary>
			/// Exposes the controller under the parameter name the binding uses for it.
			/// </summary>
			public Com.Solralor.Android.Player.PlayerController? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Signature of the ScanComponentViewsHandler field: takes the scanned ViewGroup and
		/// returns Pair entries, or null.
		/// </summary>
		public delegate global::System.Collections.Generic.ICollection<global::Android.Util.Pair>? ComponentViewScanComponentViewsHandler (global::Android.Views.ViewGroup? p0);

		[global::Android.Runtime.Register ("com/solralor/android/player/PlayerControllerPlugin$Component", DoNotGenerateAcw=true)]
		internal partial class IComponentInvoker : global::Java.Lang.Object, IPlayerControllerPlugin.IComponent {

			/// <summary>
			/// Peer members for the Component interface, shared by all IComponentInvoker instances.
			/// Validate relies on them to check handles.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/PlayerControllerPlugin$Component", typeof (IComponentInvoker));
			/// <summary>
			/// Interface class handle used only in Validate's instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Lets base-class JNI helpers resolve through the Component peer members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			/// <summary>
			/// The object's runtime class, as captured in the constructor.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed peer type from the shared members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class. It is used for all four Component
			/// method lookups and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Wraps a raw handle as IComponent; a zero handle gives null.
			/// </summary>
			public static IPlayerControllerPlugin.IComponent? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPlayerControllerPlugin.IComponent> (handle, transfer);
			}

			/// <summary>
			/// Rejects, with InvalidCastException, any handle whose object does not implement
			/// PlayerControllerPlugin.Component.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.PlayerControllerPlugin.Component"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference, zeroes it to guard against a repeated Dispose,
			/// and then lets the base release the handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validation runs first; the class reference is captured only for a handle that
			/// passes.
			/// </summary>
			public IComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Local class reference promoted to a global one so it survives past this native
				// frame; the local copy is freed right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the id callback, built on first request.
			/// </summary>
			static Delegate? cb_id;
#pragma warning disable 0169
			/// <summary>
			/// The runtime invokes this getter, named in IComponent's Register attribute, to bind
			/// Java id() to a managed implementation.
			/// </summary>
			static Delegate GetIdHandler ()
			{
				if (cb_id == null)
					cb_id = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Id);
				return cb_id;
			}

			/// <summary>
			/// Java calls this when id() is invoked on the peer of a managed Component. The managed
			/// result is returned as a new local reference.
			/// </summary>
			static IntPtr n_Id (IntPtr jnienv, IntPtr __this)
			{
				// Resolves the managed object, calls its Id, and converts the returned Class to a
				// local JNI handle for Java.
				return JNIEnv.ToLocalJniHandle ( ((global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponent) global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponent> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!).Id ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for id(), zero until first use.
			/// </summary>
			IntPtr id_id;
			public Java.Lang.Class? Id ()
			{
				// Looks up id with signature "()Ljava/lang/Class;" on the object's own class the
				// first time only.
				if (id_id == IntPtr.Zero)
					id_id = JNIEnv.GetMethodID (class_ref, "id", "()Ljava/lang/Class;");
				// The call takes no arguments, so no JValue buffer is needed. TransferLocalRef
				// hands the returned Class reference to the managed wrapper.
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_id), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached callback delegate for onDestroy.
			/// </summary>
			static Delegate? cb_onDestroy_Lcom_solralor_android_player_PlayerController_;
#pragma warning disable 0169
			/// <summary>
			/// Handler getter named in IComponent's Register attribute for onDestroy.
			/// </summary>
			static Delegate GetOnDestroy_Lcom_solralor_android_player_PlayerController_Handler ()
			{
				if (cb_onDestroy_Lcom_solralor_android_player_PlayerController_ == null)
					cb_onDestroy_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDestroy_Lcom_solralor_android_player_PlayerController_);
				return cb_onDestroy_Lcom_solralor_android_player_PlayerController_;
			}

			/// <summary>
			/// Forwards Java's onDestroy to the managed Component, passing the controller through
			/// with no ownership transfer.
			/// </summary>
			static void n_OnDestroy_Lcom_solralor_android_player_PlayerController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IPlayerControllerPlugin.IComponent __this = global::Java.Lang.Object.GetObject<IPlayerControllerPlugin.IComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				Com.Solralor.Android.Player.PlayerController? p0 = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.PlayerController> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDestroy (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for onDestroy.
			/// </summary>
			IntPtr id_onDestroy_Lcom_solralor_android_player_PlayerController_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerPlugin.Component']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerController']]"
			public unsafe void OnDestroy (Com.Solralor.Android.Player.PlayerController? p0)
			{
				// Resolved once per invoker against class_ref with the one-argument
				// PlayerController signature.
				if (id_onDestroy_Lcom_solralor_android_player_PlayerController_ == IntPtr.Zero)
					id_onDestroy_Lcom_solralor_android_player_PlayerController_ = JNIEnv.GetMethodID (class_ref, "onDestroy", "(Lcom/solralor/android/player/PlayerController;)V");
				// Single-argument buffer holding the controller passed to Java.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Invokes the Java implementation's onDestroy on the wrapped object.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDestroy_Lcom_solralor_android_player_PlayerController_, __args);
			}

			/// <summary>
			/// Cached delegate for the two-argument onOpenBundle callback.
			/// </summary>
			static Delegate? cb_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_;
#pragma warning disable 0169
			/// <summary>
			/// Bound by the runtime through the handler name in IComponent's Register attribute.
			/// </summary>
			static Delegate GetOnOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_Handler ()
			{
				if (cb_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ == null)
					cb_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_);
				return cb_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_;
			}

			/// <summary>
			/// Converts both incoming handles, controller and Bundle, to managed objects before
			/// forwarding. A zero handle for either becomes null.
			/// </summary>
			static void n_OnOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				IPlayerControllerPlugin.IComponent __this = global::Java.Lang.Object.GetObject<IPlayerControllerPlugin.IComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				Com.Solralor.Android.Player.PlayerController? p0 = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.PlayerController> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnOpenBundle (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for onOpenBundle.
			/// </summary>
			IntPtr id_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerPlugin.Component']/method[@name='onOpenBundle' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.PlayerController'] and parameter[2][@type='android.os.Bundle']]"
			public unsafe void OnOpenBundle (Com.Solralor.Android.Player.PlayerController? p0, global::Android.OS.Bundle? p1)
			{
				// The signature lists PlayerController and then Bundle. The argument buffer below
				// must use the same order.
				if (id_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ == IntPtr.Zero)
					id_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onOpenBundle", "(Lcom/solralor/android/player/PlayerController;Landroid/os/Bundle;)V");
				// Two slots: index 0 holds the controller and index 1 the Bundle, matching the
				// Java parameter order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Calls onOpenBundle on the wrapped Java object with both arguments.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_, __args);
			}

			/// <summary>
			/// Cached delegate for the onOpenState callback.
			/// </summary>
			static Delegate? cb_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_;
#pragma warning disable 0169
			/// <summary>
			/// Handler getter for onOpenState, referenced from IComponent's Register attribute.
			/// </summary>
			static Delegate GetOnOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_Handler ()
			{
				if (cb_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ == null)
					cb_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_);
				return cb_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_;
			}

			/// <summary>
			/// Wraps the controller and PlayerConfig handles without taking ownership, then calls
			/// the managed OnOpenState.
			/// </summary>
			static void n_OnOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				IPlayerControllerPlugin.IComponent __this = global::Java.Lang.Object.GetObject<IPlayerControllerPlugin.IComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				Com.Solralor.Android.Player.PlayerController? p0 = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.PlayerController> (native_p0, JniHandleOwnership.DoNotTransfer);
				Com.Solralor.Android.Player.PlayerConfig? p1 = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.PlayerConfig> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnOpenState (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for onOpenState.
			/// </summary>
			IntPtr id_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerPlugin.Component']/method[@name='onOpenState' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.PlayerController'] and parameter[2][@type='com.solralor.android.player.PlayerConfig']]"
			public unsafe void OnOpenState (Com.Solralor.Android.Player.PlayerController? p0, Com.Solralor.Android.Player.PlayerConfig? p1)
			{
				// Lookup uses the (PlayerController, PlayerConfig) signature. Getting the order
				// wrong would make GetMethodID fail to find the method.
				if (id_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ == IntPtr.Zero)
					id_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ = JNIEnv.GetMethodID (class_ref, "onOpenState", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/player/PlayerConfig;)V");
				// Slot 0 gets the controller and slot 1 the config, matching the signature order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Dispatches onOpenState to the Java object's implementation.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_, __args);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerPlugin.Component']"
		[Register ("com/solralor/android/player/PlayerControllerPlugin$Component", "", "Com.Solralor.Android.Player.IPlayerControllerPlugin/IComponentInvoker")]
		public partial interface IComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerPlugin.Component']/method[@name='id' and count(parameter)=0]"
			[Register ("id", "()Ljava/lang/Class;", "GetIdHandler:Com.Solralor.Android.Player.IPlayerControllerPlugin/IComponentInvoker, SolraLor.Bindings")]
			Java.Lang.Class? Id ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerPlugin.Component']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerController']]"
			[Register ("onDestroy", "(Lcom/solralor/android/player/PlayerController;)V", "GetOnDestroy_Lcom_solralor_android_player_PlayerController_Handler:Com.Solralor.Android.Player.IPlayerControllerPlugin/IComponentInvoker, SolraLor.Bindings")]
			void OnDestroy (Com.Solralor.Android.Player.PlayerController? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerPlugin.Component']/method[@name='onOpenBundle' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.PlayerController'] and parameter[2][@type='android.os.Bundle']]"
			[Register ("onOpenBundle", "(Lcom/solralor/android/player/PlayerController;Landroid/os/Bundle;)V", "GetOnOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_Handler:Com.Solralor.Android.Player.IPlayerControllerPlugin/IComponentInvoker, SolraLor.Bindings")]
			void OnOpenBundle (Com.Solralor.Android.Player.PlayerController? p0, global::Android.OS.Bundle? p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerPlugin.Component']/method[@name='onOpenState' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.PlayerController'] and parameter[2][@type='com.solralor.android.player.PlayerConfig']]"
			[Register ("onOpenState", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/player/PlayerConfig;)V", "GetOnOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_Handler:Com.Solralor.Android.Player.IPlayerControllerPlugin/IComponentInvoker, SolraLor.Bindings")]
			void OnOpenState (Com.Solralor.Android.Player.PlayerController? p0, Com.Solralor.Android.Player.PlayerConfig? p1);

		}

		[global::Android.Runtime.Register ("com/solralor/android/player/PlayerControllerPlugin$ComponentViewListener", "", "Com.Solralor.Android.Player.IPlayerControllerPlugin/IComponentViewListenerInvoker")]
		public partial interface IComponentViewListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, IJavaPeerable {
			/// <summary>
			/// Binds Java onComponentViewsChanged to this member. The handler getter lives on
			/// IComponentViewListenerInvoker, which the runtime uses when a managed class
			/// implements the listener.
			/// </summary>
			[Register ("onComponentViewsChanged", "(Lcom/solralor/android/player/PlayerController;)V", "GetOnComponentViewsChanged_Lcom_solralor_android_player_PlayerController_Handler:Com.Solralor.Android.Player.IPlayerControllerPlugin/IComponentViewListenerInvoker, SolraLor.Bindings")]
			void OnComponentViewsChanged (PlayerController? p0);

			/// <summary>
			/// Binds scanComponentViews, which returns java.util.Collection. On the managed side
			/// that collection is an ICollection of Pair.
			/// </summary>
			[Register ("scanComponentViews", "(Landroid/view/ViewGroup;)Ljava/util/Collection;", "GetScanComponentViews_Landroid_view_ViewGroup_Handler:Com.Solralor.Android.Player.IPlayerControllerPlugin/IComponentViewListenerInvoker, SolraLor.Bindings")]
			global::System.Collections.Generic.ICollection<global::Android.Util.Pair>? ScanComponentViews (global::Android.Views.ViewGroup? p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerPlugin.VisualComponent']"
		[Register ("com/solralor/android/player/PlayerControllerPlugin$VisualComponent", DoNotGenerateAcw=true)]
		internal partial class IVisualComponentInvoker : global::Java.Lang.Object, IPlayerControllerPlugin.IVisualComponent {

			/// <summary>
			/// Peer members for VisualComponent. This invoker serves both the Component methods and
			/// the view-listener methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/PlayerControllerPlugin$VisualComponent", typeof (IVisualComponentInvoker));
			/// <summary>
			/// The VisualComponent interface class, used by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Shared VisualComponent peer members exposed to base JNI helpers.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			/// <summary>
			/// Runtime class of the wrapped object, as stored in class_ref.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed peer type from the VisualComponent members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global class reference used for all six method lookups in this invoker: the four
			/// Component methods and the two listener methods.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Wraps a handle as IVisualComponent, or returns null for a zero handle.
			/// </summary>
			public static IPlayerControllerPlugin.IVisualComponent? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPlayerControllerPlugin.IVisualComponent> (handle, transfer);
			}

			/// <summary>
			/// Accepts only objects implementing PlayerControllerPlugin.VisualComponent, even
			/// though the methods called are declared on Component and ComponentViewListener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.PlayerControllerPlugin.VisualComponent"));
				return handle;
			}

			/// <summary>
			/// Same release order as the other invokers: the class reference first, zeroed for
			/// idempotence, then the base handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle against VisualComponent, then captures a global reference to
			/// its class.
			/// </summary>
			public IVisualComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached id callback delegate for managed VisualComponent implementations.
			/// </summary>
			static Delegate? cb_id;
#pragma warning disable 0169
			/// <summary>
			/// Builds the id callback delegate on first request.
			/// </summary>
			static Delegate GetIdHandler ()
			{
				if (cb_id == null)
					cb_id = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Id);
				return cb_id;
			}

			/// <summary>
			/// The managed object is fetched as IVisualComponent and cast to IComponent to reach
			/// Id, since id is declared by Component.
			/// </summary>
			static IntPtr n_Id (IntPtr jnienv, IntPtr __this)
			{
				// The returned Class is handed back to Java as a fresh local reference.
				return JNIEnv.ToLocalJniHandle ( ((global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponent) global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IVisualComponent> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!).Id ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for id on this invoker.
			/// </summary>
			IntPtr id_id;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerPlugin.Component']/method[@name='id' and count(parameter)=0]"
			public Java.Lang.Class? Id ()
			{
				// Resolved against the wrapped object's class on first call.
				if (id_id == IntPtr.Zero)
					id_id = JNIEnv.GetMethodID (class_ref, "id", "()Ljava/lang/Class;");
				// No-argument call; the returned Class local reference is transferred to the
				// managed wrapper.
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_id), JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached onDestroy callback delegate for VisualComponent implementations.
			/// </summary>
			static Delegate? cb_onDestroy_Lcom_solralor_android_player_PlayerController_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the onDestroy delegate on first request and reuses it afterwards.
			/// </summary>
			static Delegate GetOnDestroy_Lcom_solralor_android_player_PlayerController_Handler ()
			{
				if (cb_onDestroy_Lcom_solralor_android_player_PlayerController_ == null)
					cb_onDestroy_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDestroy_Lcom_solralor_android_player_PlayerController_);
				return cb_onDestroy_Lcom_solralor_android_player_PlayerController_;
			}

			/// <summary>
			/// Fetches the object as IVisualComponent, then calls OnDestroy through a cast to
			/// IComponent.
			/// </summary>
			static void n_OnDestroy_Lcom_solralor_android_player_PlayerController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The incoming this reference belongs to the JNI frame, hence DoNotTransfer.
				IPlayerControllerPlugin.IVisualComponent __this = global::Java.Lang.Object.GetObject<IPlayerControllerPlugin.IVisualComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				Com.Solralor.Android.Player.PlayerController? p0 = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.PlayerController> (native_p0, JniHandleOwnership.DoNotTransfer);
				((global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponent) __this).OnDestroy (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for onDestroy.
			/// </summary>
			IntPtr id_onDestroy_Lcom_solralor_android_player_PlayerController_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerPlugin.Component']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerController']]"
			public unsafe void OnDestroy (Com.Solralor.Android.Player.PlayerController? p0)
			{
				// Looked up once against class_ref.
				if (id_onDestroy_Lcom_solralor_android_player_PlayerController_ == IntPtr.Zero)
					id_onDestroy_Lcom_solralor_android_player_PlayerController_ = JNIEnv.GetMethodID (class_ref, "onDestroy", "(Lcom/solralor/android/player/PlayerController;)V");
				// One slot for the controller argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Calls onDestroy on the wrapped Java object.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDestroy_Lcom_solralor_android_player_PlayerController_, __args);
			}

			/// <summary>
			/// Cached onOpenBundle callback delegate.
			/// </summary>
			static Delegate? cb_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the onOpenBundle delegate lazily.
			/// </summary>
			static Delegate GetOnOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_Handler ()
			{
				if (cb_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ == null)
					cb_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_);
				return cb_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_;
			}

			/// <summary>
			/// Converts the controller and Bundle, then forwards through an IComponent cast.
			/// </summary>
			static void n_OnOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				IPlayerControllerPlugin.IVisualComponent __this = global::Java.Lang.Object.GetObject<IPlayerControllerPlugin.IVisualComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				Com.Solralor.Android.Player.PlayerController? p0 = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.PlayerController> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
				((global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponent) __this).OnOpenBundle (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for onOpenBundle.
			/// </summary>
			IntPtr id_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerPlugin.Component']/method[@name='onOpenBundle' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.PlayerController'] and parameter[2][@type='android.os.Bundle']]"
			public unsafe void OnOpenBundle (Com.Solralor.Android.Player.PlayerController? p0, global::Android.OS.Bundle? p1)
			{
				// Resolved on first call with the controller-then-Bundle signature.
				if (id_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ == IntPtr.Zero)
					id_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onOpenBundle", "(Lcom/solralor/android/player/PlayerController;Landroid/os/Bundle;)V");
				// Index 0 holds the controller and index 1 the Bundle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Invokes onOpenBundle on the Java object.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOpenBundle_Lcom_solralor_android_player_PlayerController_Landroid_os_Bundle_, __args);
			}

			/// <summary>
			/// Cached onOpenState callback delegate.
			/// </summary>
			static Delegate? cb_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the onOpenState delegate lazily.
			/// </summary>
			static Delegate GetOnOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_Handler ()
			{
				if (cb_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ == null)
					cb_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_);
				return cb_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_;
			}

			/// <summary>
			/// Converts the controller and PlayerConfig handles, then forwards through an
			/// IComponent cast.
			/// </summary>
			static void n_OnOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				IPlayerControllerPlugin.IVisualComponent __this = global::Java.Lang.Object.GetObject<IPlayerControllerPlugin.IVisualComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				Com.Solralor.Android.Player.PlayerController? p0 = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.PlayerController> (native_p0, JniHandleOwnership.DoNotTransfer);
				Com.Solralor.Android.Player.PlayerConfig? p1 = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.PlayerConfig> (native_p1, JniHandleOwnership.DoNotTransfer);
				((global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponent) __this).OnOpenState (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for onOpenState.
			/// </summary>
			IntPtr id_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerPlugin.Component']/method[@name='onOpenState' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.PlayerController'] and parameter[2][@type='com.solralor.android.player.PlayerConfig']]"
			public unsafe void OnOpenState (Com.Solralor.Android.Player.PlayerController? p0, Com.Solralor.Android.Player.PlayerConfig? p1)
			{
				// Resolved once with the controller-then-config signature.
				if (id_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ == IntPtr.Zero)
					id_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_ = JNIEnv.GetMethodID (class_ref, "onOpenState", "(Lcom/solralor/android/player/PlayerController;Lcom/solralor/android/player/PlayerConfig;)V");
				// Two-slot buffer in signature order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Invokes onOpenState on the Java object.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOpenState_Lcom_solralor_android_player_PlayerController_Lcom_solralor_android_player_PlayerConfig_, __args);
			}

			/// <summary>
			/// Cached delegate for the listener callback onComponentViewsChanged on VisualComponent
			/// implementations.
			/// </summary>
			static Delegate? cb_onComponentViewsChanged_Lcom_solralor_android_player_PlayerController_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the onComponentViewsChanged delegate on first request.
			/// </summary>
			static Delegate GetOnComponentViewsChanged_Lcom_solralor_android_player_PlayerController_Handler ()
			{
				if (cb_onComponentViewsChanged_Lcom_solralor_android_player_PlayerController_ == null)
					cb_onComponentViewsChanged_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnComponentViewsChanged_Lcom_solralor_android_player_PlayerController_);
				return cb_onComponentViewsChanged_Lcom_solralor_android_player_PlayerController_;
			}

			/// <summary>
			/// Resolves the IVisualComponent and forwards to OnComponentViewsChanged through an
			/// IComponentViewListener cast.
			/// </summary>
			static void n_OnComponentViewsChanged_Lcom_solralor_android_player_PlayerController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IPlayerControllerPlugin.IVisualComponent __this = global::Java.Lang.Object.GetObject<IPlayerControllerPlugin.IVisualComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				Com.Solralor.Android.Player.PlayerController? p0 = global::Java.Lang.Object.GetObject<Com.Solralor.Android.Player.PlayerController> (native_p0, JniHandleOwnership.DoNotTransfer);
				((global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponentViewListener) __this).OnComponentViewsChanged (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for onComponentViewsChanged.
			/// </summary>
			IntPtr id_onComponentViewsChanged_Lcom_solralor_android_player_PlayerController_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerPlugin.ComponentViewListener']/method[@name='onComponentViewsChanged' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerController']]"
			public unsafe void OnComponentViewsChanged (Com.Solralor.Android.Player.PlayerController? p0)
			{
				// Lookup is against the object's class, so the method is found whichever interface
				// declares it.
				if (id_onComponentViewsChanged_Lcom_solralor_android_player_PlayerController_ == IntPtr.Zero)
					id_onComponentViewsChanged_Lcom_solralor_android_player_PlayerController_ = JNIEnv.GetMethodID (class_ref, "onComponentViewsChanged", "(Lcom/solralor/android/player/PlayerController;)V");
				// Single slot holding the controller.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Invokes onComponentViewsChanged on the Java object.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onComponentViewsChanged_Lcom_solralor_android_player_PlayerController_, __args);
			}

			/// <summary>
			/// Cached scanComponentViews callback delegate.
			/// </summary>
			static Delegate? cb_scanComponentViews_Landroid_view_ViewGroup_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the scanComponentViews delegate on first request.
			/// </summary>
			static Delegate GetScanComponentViews_Landroid_view_ViewGroup_Handler ()
			{
				if (cb_scanComponentViews_Landroid_view_ViewGroup_ == null)
					cb_scanComponentViews_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ScanComponentViews_Landroid_view_ViewGroup_);
				return cb_scanComponentViews_Landroid_view_ViewGroup_;
			}

			/// <summary>
			/// Java-to-managed scan: the ViewGroup is wrapped, scanned by the managed listener, and
			/// the result is converted back for Java.
			/// </summary>
			static IntPtr n_ScanComponentViews_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IPlayerControllerPlugin.IVisualComponent __this = global::Java.Lang.Object.GetObject<IPlayerControllerPlugin.IVisualComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Views.ViewGroup? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed collection becomes a Java collection local reference, which is
				// returned to the calling Java code.
				return global::Android.Runtime.JavaCollection<global::Android.Util.Pair>.ToLocalJniHandle (((global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponentViewListener) __this).ScanComponentViews (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for scanComponentViews.
			/// </summary>
			IntPtr id_scanComponentViews_Landroid_view_ViewGroup_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerPlugin.ComponentViewListener']/method[@name='scanComponentViews' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
			public unsafe global::System.Collections.Generic.ICollection<global::Android.Util.Pair>? ScanComponentViews (global::Android.Views.ViewGroup? p0)
			{
				// Resolved once with the ViewGroup-to-Collection signature.
				if (id_scanComponentViews_Landroid_view_ViewGroup_ == IntPtr.Zero)
					id_scanComponentViews_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "scanComponentViews", "(Landroid/view/ViewGroup;)Ljava/util/Collection;");
				// One slot holding the ViewGroup to scan.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Wraps the returned Java collection as an ICollection of Pair. TransferLocalRef
				// hands the returned local reference to that wrapper.
				return global::Android.Runtime.JavaCollection<global::Android.Util.Pair>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_scanComponentViews_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef)!;
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerPlugin']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerController']]"
		[Register ("create", "(Lcom/solralor/android/player/PlayerController;)Lcom/solralor/android/player/PlayerControllerPlugin$Component;", "GetCreate_Lcom_solralor_android_player_PlayerController_Handler:Com.Solralor.Android.Player.IPlayerControllerPluginInvoker, SolraLor.Bindings")]
		global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponent? Create (global::Com.Solralor.Android.Player.PlayerController? p0);

	}
}
