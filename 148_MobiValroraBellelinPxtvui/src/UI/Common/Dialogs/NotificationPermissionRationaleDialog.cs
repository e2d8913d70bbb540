/*
 * Exposes a Java dialog class and its nested callback interface to C# through JNI. ShowDialog
 * packs a context and a callback into a JNI argument array and calls showDialog on the Java
 * instance this object wraps. A C# implementation of the callback interface is reached from Java
 * through the static handler registered for onAllowSelected. A Java callback object with no
 * managed counterpart is wrapped by the nested invoker class, which forwards OnAllowSelected back
 * to Java. Each type looks up its Java class and methods through its own static _members table,
 * keyed by JNI name and signature strings.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs {
	// Metadata.xml XPath class reference: path="/bind/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='NotificationPermissionRationaleDialog']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/NotificationPermissionRationaleDialog", DoNotGenerateAcw=true)]
	public sealed class NotificationPermissionRationaleDialog : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class reference held by _members. It hides the inherited member of
		/// the same name, so code in this assembly gets this class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// JniPeerMembers, ThresholdClass and ThresholdType give the Java.Lang.Object base the
		/// class table, Java class and managed type bound here. They are hidden from the debugger
		/// and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this object takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		internal NotificationPermissionRationaleDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/bind/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='NotificationPermissionRationaleDialog']/constructor[@name='NotificationPermissionRationaleDialog' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NotificationPermissionRationaleDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java instance is already attached to this object, no second one is created.
			// Otherwise the three steps below build one with the no-argument Java constructor.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference leftp;
			// Allocates the Java object for the "()V" constructor and returns a local reference to
			// it.
			leftp = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The local reference is handed to this object, which owns it from here on. It has to
			// be set before FinishCreateInstance completes construction against it.
			SetHandle (leftp.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/bind/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='NotificationPermissionRationaleDialog']/method[@name='showDialog' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.common.dialogs.NotificationPermissionRationaleDialog.NotificationPermissionRationaleCallback']"
		[global::Android.Runtime.Register ("showDialog", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/common/dialogs/NotificationPermissionRationaleDialog$NotificationPermissionRationaleCallback;)V", "")]
		public unsafe void ShowDialog (global::Android.Content.Context? context, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.NotificationPermissionRationaleDialog.INotificationPermissionRationaleCallback? callback)
		{
			// The try/finally makes both GC.KeepAlive calls run even if the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is passed as IntPtr.Zero, which Java sees as null; otherwise the
				// handle of the wrapped Java object is passed. For ShowDialog(ctx, null), slot 0
				// carries ctx.Handle and slot 1 carries zero.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Calls showDialog nonvirtually; the key joins the method name and JNI signature
				// with a dot, and _members uses it to find the method ID. The class is sealed and
				// registers no handler for this method, so there is no managed override to
				// dispatch to.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("showDialog.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/common/dialogs/NotificationPermissionRationaleDialog$NotificationPermissionRationaleCallback;)V", this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the call returns, so the raw handles
				// stored in __args stay valid while Java runs.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Class table for the Java class named here, bound to this managed type; every member
		/// above goes through it.
		/// </summary>
		static  readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/NotificationPermissionRationaleDialog", typeof (NotificationPermissionRationaleDialog));
		// Metadata.xml XPath interface reference: path="/bind/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='NotificationPermissionRationaleDialog']/interface[@name='NotificationPermissionRationaleDialog.NotificationPermissionRationaleCallback']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/NotificationPermissionRationaleDialog$NotificationPermissionRationaleCallback", DoNotGenerateAcw=true)]
		internal class INotificationPermissionRationaleCallbackInvoker : global::Java.Lang.Object, INotificationPermissionRationaleCallback {

			/// <summary>
			/// Global reference to the runtime class of the wrapped Java object, not to the
			/// interface. Method IDs below are looked up on it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle of the interface class itself, which Validate tests the incoming object
			/// against.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the per-instance runtime class, unlike the outer class, which returns
				// one fixed class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Maps a Java handle to the managed callback; transfer decides who owns the handle
			/// afterwards.
			/// </summary>
			public static NotificationPermissionRationaleDialog.INotificationPermissionRationaleCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.NotificationPermissionRationaleDialog.INotificationPermissionRationaleCallback> (handle, transfer)!;
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException naming the object's actual Java class when the
				// handle does not implement the callback interface. This runs before the base
				// constructor stores the handle.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.common.dialogs.NotificationPermissionRationaleDialog.NotificationPermissionRationaleCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field, so a repeated Dispose skips
			/// the delete. The base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Used when Java passes a callback object with no managed peer; Validate checks the
			/// handle first.
			/// </summary>
			public INotificationPermissionRationaleCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference valid only in the current JNI frame.
				// Promoting it to a global reference keeps it usable in later calls, and the local
				// one is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate built on the first request and then reused; it is static, so all instances
			/// share it.
			/// </summary>
			static Delegate cb_onAllowSelected;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on
			/// INotificationPermissionRationaleCallback.OnAllowSelected and found by that name
			/// rather than called directly.
			/// </summary>
			static Delegate GetOnAllowSelectedHandler ()
			{
				if (cb_onAllowSelected == null)
					cb_onAllowSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAllowSelected);
				return cb_onAllowSelected;
			}

			/// <summary>
			/// Entry point Java calls when onAllowSelected is invoked on a C# implementation;
			/// jnienv and native__this arrive from JNI.
			/// </summary>
			static void n_OnAllowSelected (IntPtr jnienv, IntPtr native__this)
			{
				// Recovers the managed implementation from the Java reference; DoNotTransfer
				// leaves the reference with the JNI caller.
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.NotificationPermissionRationaleDialog.INotificationPermissionRationaleCallback __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.NotificationPermissionRationaleDialog.INotificationPermissionRationaleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnAllowSelected ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance; zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_onAllowSelected;
			public unsafe void OnAllowSelected ()
			{
				if (id_onAllowSelected == IntPtr.Zero)
					id_onAllowSelected = JNIEnv.GetMethodID (class_ref, "onAllowSelected", "()V");
				// Calls onAllowSelected on the wrapped Java object, so a C# caller of this method
				// reaches the Java implementation.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAllowSelected);
			}

			/// <summary>
			/// Class table for the callback interface; java_class_ref reads the interface class
			/// from it.
			/// </summary>
			static  readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/NotificationPermissionRationaleDialog$NotificationPermissionRationaleCallback", typeof (INotificationPermissionRationaleCallbackInvoker));
		}

		// Metadata.xml XPath interface reference: path="/bind/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='NotificationPermissionRationaleDialog']/interface[@name='NotificationPermissionRationaleDialog.NotificationPermissionRationaleCallback']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/NotificationPermissionRationaleDialog$NotificationPermissionRationaleCallback", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.NotificationPermissionRationaleDialog/INotificationPermissionRationaleCallbackInvoker")]
		public interface INotificationPermissionRationaleCallback : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/bind/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/interface[@name='NotificationPermissionRationaleDialog.NotificationPermissionRationaleCallback']/method[@name='onAllowSelected' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onAllowSelected", "()V", "GetOnAllowSelectedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.NotificationPermissionRationaleDialog/INotificationPermissionRationaleCallbackInvoker, DrabeTec.UI.Bindings")]
			void OnAllowSelected ();

		}

	}
}
