/*
 * Wraps a Java LinearLayout subclass so C# code can build it, read and set its
 * MediaControllerMode, and take part in its mode-change listener. Every call goes through the
 * shared static _members table, which finds the Java class and its methods by JNI signature
 * strings. Each constructor first creates the Java object and then binds this managed peer to its
 * handle. The nested types handle the listener in both directions. The invoker wraps a Java-side
 * listener so C# can call it, and the implementor is a Java object whose callback raises a C#
 * EventHandler with ControllerModeChangeEventArgs. When Java calls a C# implementation of the
 * listener, the call arrives at the static n_OnModeChanged callback, which finds the managed peers
 * and forwards the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View {


	/// <java-name>
	/// com/syrelor/velrevia/ui/player/mediacontroller/view/CustomActionContainerLayout
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/ui/player/mediacontroller/view/CustomActionContainerLayout", DoNotGenerateAcw=true)]
	public sealed class CustomActionContainerLayout : global::Android.Widget.LinearLayout {
		/// <summary>
		/// Hides the base LinearLayout's class_ref so that code in this assembly gets this type's
		/// own Java class handle, looked up through _members.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member table so that the base Java.Lang.Object machinery resolves
		/// methods against this Java class rather than LinearLayout.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base runtime tell a call on this exact type
		/// apart from one on a managed subtype. Both come from _members, so they always name this
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}


		
		/// <summary>
		/// Wraps a Java object that already exists, given its JNI handle. The transfer value says
		/// whether this wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		internal CustomActionContainerLayout (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='CustomActionContainerLayout']/constructor[@name='CustomActionContainerLayout' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CustomActionContainerLayout (global::Android.Content.Context? context) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so the
			// constructor returns early instead of creating a second one.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// The argument array is stack-allocated for the one JNI call. A null context is
				// sent as a null JNI reference (IntPtr.Zero).
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);

				// StartCreateInstance, SetHandle and FinishCreateInstance must run in this order.
				// SetHandle binds the new Java reference to this peer and takes ownership of the
				// local reference before the creation is completed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable, so that its Java reference stays valid until the JNI
				// call that used its raw handle has finished.
				global::System.GC.KeepAlive (context);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='CustomActionContainerLayout']/constructor[@name='CustomActionContainerLayout' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe CustomActionContainerLayout (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null attrs is sent as a null JNI reference, in the same way as context.
				__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);

				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='CustomActionContainerLayout']/constructor[@name='CustomActionContainerLayout' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe CustomActionContainerLayout (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is a plain int passed by value, so unlike context and attrs it
				// needs no KeepAlive below.
				__args [2] = new global::Java.Interop.JniArgumentValue (defStyleAttr);

				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/class[@name='CustomActionContainerLayout']/method[@name='getMode' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Player.MediaControllerMode Mode {
			// Calls getMode on the Java object and wraps the returned reference as a managed
			// MediaControllerMode, taking ownership of the local reference. The trailing ! only
			// silences the compiler's null warning and adds no runtime check.
			[global::Android.Runtime.Register ("getMode", "()Lcom/syrelor/velrevia/domain/models/player/MediaControllerMode;", "")]
			get {
				const string __id = "getMode.()Lcom/syrelor/velrevia/domain/models/player/MediaControllerMode;";
				try {
					// The non-virtual call runs getMode as declared on this Java class, bypassing
					// any override in a Java subclass.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Player.MediaControllerMode> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			// Calls setMode non-virtually. A null value is sent as a null JNI reference, and
			// KeepAlive holds value until the call returns.
			[global::Android.Runtime.Register ("setMode", "(Lcom/syrelor/velrevia/domain/models/player/MediaControllerMode;)V", "")] set {
				const string __id = "setMode.(Lcom/syrelor/velrevia/domain/models/player/MediaControllerMode;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Member table for this type, keyed by its Java class name. Every member above reads from
		/// it, so this name must match the Register attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/ui/player/mediacontroller/view/CustomActionContainerLayout", typeof (CustomActionContainerLayout));


		/// <java-name>
		/// com/syrelor/velrevia/ui/player/mediacontroller/view/CustomActionContainerLayout$OnControllerModeChangeListener
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/ui/player/mediacontroller/view/CustomActionContainerLayout$OnControllerModeChangeListener", DoNotGenerateAcw=true)]
		internal class IOnControllerModeChangeListenerInvoker : global::Java.Lang.Object, IOnControllerModeChangeListener {
			/// <summary>
			/// Global reference to the runtime Java class of the wrapped listener object. It is
			/// created in the constructor, used to look up the onModeChanged method ID, and
			/// released in Dispose.
			/// </summary>
			nint class_ref;

			/// <summary>
			/// Class handle of the Java listener interface itself. Validate uses it to check the
			/// handle it is given.
			/// </summary>
			static nint java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}
			/// <summary>
			/// Returns the wrapped object's actual Java class, not the interface, so method lookups
			/// go to the real implementation.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get {
					return class_ref;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Returns the managed peer for a Java handle as the listener interface, using the
			/// runtime's existing mapping or creating a wrapper.
			/// </summary>
			public static new IOnControllerModeChangeListener? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnControllerModeChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor argument, before any wrapper state exists. It throws
			/// InvalidCastException, naming the object's Java class, when the handle does not
			/// implement the listener interface.
			/// </summary>
			static nint Validate (nint handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.syrelor.velrevia.ui.player.mediacontroller.view.CustomActionContainerLayout.OnControllerModeChangeListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference only if one is held and then zeroes it, so a
			/// second Dispose does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != global::System.IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = global::System.IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate has already checked the handle. The object's class comes back as a local
			/// reference, which is promoted to a global one that lives as long as this wrapper, and
			/// the local reference is then freed.
			/// </summary>
			public IOnControllerModeChangeListenerInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

		/// <summary>
		/// Cached delegate for the onModeChanged native callback. It is created on first request
		/// and reused afterwards.
		/// </summary>
		static Delegate? cb_onModeChanged_Lcom_syrelor_velrevia_domain_models_player_MediaControllerMode_;
#pragma warning disable 0169
		/// <summary>
		/// This getter is named in the Register attribute on
		/// IOnControllerModeChangeListener.OnModeChanged. It builds the delegate once and keeps it
		/// in a static field, so the same delegate is returned each time and cannot be collected
		/// while Java may still call it.
		/// </summary>
		static Delegate GetOnModeChanged_Lcom_syrelor_velrevia_domain_models_player_MediaControllerMode_Handler ()
		{
			if (cb_onModeChanged_Lcom_syrelor_velrevia_domain_models_player_MediaControllerMode_ == null)
				cb_onModeChanged_Lcom_syrelor_velrevia_domain_models_player_MediaControllerMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnModeChanged_Lcom_syrelor_velrevia_domain_models_player_MediaControllerMode_);
			return cb_onModeChanged_Lcom_syrelor_velrevia_domain_models_player_MediaControllerMode_;
		}

		/// <summary>
		/// Entry point when Java calls onModeChanged on a C# implementation. Both references belong
		/// to the calling JNI frame, hence DoNotTransfer. It looks up the managed listener and
		/// mode, then forwards the call.
		/// </summary>
		static void n_OnModeChanged_Lcom_syrelor_velrevia_domain_models_player_MediaControllerMode_ (nint jnienv, nint native__this, nint native_mode)
		{
			var __this = global::Java.Lang.Object.GetObject<IOnControllerModeChangeListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var mode = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Player.MediaControllerMode> (native_mode, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnModeChanged (mode);
		}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onModeChanged, looked up on class_ref on the first call and reused by
			/// this instance after that.
			/// </summary>
			IntPtr id_onModeChanged_Lcom_syrelor_velrevia_domain_models_player_MediaControllerMode_;
			public unsafe void OnModeChanged (global::Com.Syrelor.Velrevia.Domain.Models.Player.MediaControllerMode? mode)
			{
				if (id_onModeChanged_Lcom_syrelor_velrevia_domain_models_player_MediaControllerMode_ == IntPtr.Zero)
					id_onModeChanged_Lcom_syrelor_velrevia_domain_models_player_MediaControllerMode_ = JNIEnv.GetMethodID (class_ref, "onModeChanged", "(Lcom/syrelor/velrevia/domain/models/player/MediaControllerMode;)V");
				JValue* __args = stackalloc JValue [1];
				// mode is packed as a JNI object argument. The JValue conversion takes its handle,
				// or a null reference when mode is null.
				__args [0] = new JValue (mode);
				// CallVoidMethod dispatches virtually, so the wrapped object's own onModeChanged
				// implementation runs.
				JNIEnv.CallVoidMethod (  Handle, id_onModeChanged_Lcom_syrelor_velrevia_domain_models_player_MediaControllerMode_, __args);
			}

			/// <summary>
			/// Member table for the invoker, keyed by the Java listener interface name. The
			/// handle-based getters above read from it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/player/mediacontroller/view/CustomActionContainerLayout$OnControllerModeChangeListener", typeof (IOnControllerModeChangeListenerInvoker));
		}

		/// <summary>
		/// Event arguments that carry the mode passed to onModeChanged to C# event handlers.
		/// </summary>
		public class ControllerModeChangeEventArgs : global::System.EventArgs {

			public ControllerModeChangeEventArgs (global::Com.Syrelor.Velrevia.Domain.Models.Player.MediaControllerMode mode)
			{
				this.mode = mode;
			}

			global::Com.Syrelor.Velrevia.Domain.Models.Player.MediaControllerMode mode;
			public global::Com.Syrelor.Velrevia.Domain.Models.Player.MediaControllerMode Mode {
				get { return mode; }
			}
		}

		/// <summary>
		/// Java object registered under its own class name. Each onModeChanged call from Java is
		/// turned into a call of Handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/syrelor/velrevia/ui/player/mediacontroller/view/CustomActionContainerLayout_OnControllerModeChangeListenerImplementor")]
		internal sealed class IOnControllerModeChangeListenerImplementor : global::Java.Lang.Object, IOnControllerModeChangeListener {

			/// <summary>
			/// Object passed as the sender to every handler. It is set once, after the Java object
			/// is created.
			/// </summary>
			object sender;

			/// <summary>
			/// Combined delegate of all subscribed handlers. A null value means nobody is
			/// listening.
			/// </summary>
			public global::System.EventHandler<ControllerModeChangeEventArgs>? Handler;

			public unsafe IOnControllerModeChangeListenerImplementor (object sender) : base (
				global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				// The Java class has a no-argument constructor, so no argument array is needed and
				// null is passed.
				global::Java.Interop.JniArgumentValue* __args = null;
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, __args);
				this.sender = sender;
			}

			public void OnModeChanged (global::Com.Syrelor.Velrevia.Domain.Models.Player.MediaControllerMode? mode)
			{
				// Copies Handler into a local before the null check, so a handler removed between
				// the check and the call cannot cause a NullReferenceException.
				var __h = Handler;
				if (__h != null)
					__h (sender, new ControllerModeChangeEventArgs (mode));
			}

			/// <summary>
			/// Returns true once no handler is left, which lets a caller decide that this
			/// implementor can be detached.
			/// </summary>
			internal static bool __IsEmpty (IOnControllerModeChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.mediacontroller.view']/interface[@name='CustomActionContainerLayout.OnControllerModeChangeListener']"
		[global::Android.Runtime.Register ("com/syrelor/velrevia/ui/player/mediacontroller/view/CustomActionContainerLayout$OnControllerModeChangeListener", "", "Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.CustomActionContainerLayout/IOnControllerModeChangeListenerInvoker")]
		public interface IOnControllerModeChangeListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			/// <summary>
			/// The third Register argument names the handler getter and the invoker type. Through
			/// it, the runtime routes Java calls of onModeChanged on a C# implementation to
			/// n_OnModeChanged.
			/// </summary>
			[global::Android.Runtime.Register ("onModeChanged", "(Lcom/syrelor/velrevia/domain/models/player/MediaControllerMode;)V", "GetOnModeChanged_Lcom_syrelor_velrevia_domain_models_player_MediaControllerMode_Handler:Com.Syrelor.Velrevia.UI.Player.Mediacontroller.View.CustomActionContainerLayout/IOnControllerModeChangeListenerInvoker, Player.Bellelin.Core.Bindings")]
			void OnModeChanged (global::Com.Syrelor.Velrevia.Domain.Models.Player.MediaControllerMode? mode);
		}
	}
}
