/*
 * Managed peer for a Java dialog class that managed code may subclass. The parameterless
 * constructor creates the Java object, and the protected constructor wraps a handle that already
 * exists, including for subclasses. Show passes a context and a callback to Java through a virtual
 * call. Show is virtual and registered with a handler, so Java can call back into managed code:
 * the native entry point finds the managed peer and calls Show on it, which lets a managed
 * override run. The callback is the Java-visible object that Java may later call through the
 * nested callback interface.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs {
	/// <summary>
	///  Dialog that appears when you try to remove your current recording from the list while the video is still playing
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='ConfirmRemoveCurrentRecordingDialog']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/ConfirmRemoveCurrentRecordingDialog", DoNotGenerateAcw=true)]
	public partial class ConfirmRemoveCurrentRecordingDialog : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to its Java class name for constructor and method lookups by name plus
		/// JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/ConfirmRemoveCurrentRecordingDialog", typeof (ConfirmRemoveCurrentRecordingDialog));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this tells the runtime whether the peer is exactly this
			// type or a managed subclass. That choice decides how Show reaches Java.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a handle obtained from Java; transfer decides who owns the reference afterwards.
		/// </summary>
		protected ConfirmRemoveCurrentRecordingDialog (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed route into Show; it stays null until the handler
		/// below is first requested.
		/// </summary>
		static Delegate? cb_show_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_common_dialogs_ConfirmRemoveCurrentRecordingDialog_ConfirmRemoveCurrentRecordingCallback_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate shape takes the JNI environment, the object handle and two object handles,
		/// and returns void. The Register attribute on Show names this handler, so the two must
		/// stay in step.
		/// </summary>
		static Delegate GetShow_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_common_dialogs_ConfirmRemoveCurrentRecordingDialog_ConfirmRemoveCurrentRecordingCallback_Handler ()
		{
			if (cb_show_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_common_dialogs_ConfirmRemoveCurrentRecordingDialog_ConfirmRemoveCurrentRecordingCallback_ == null)
				cb_show_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_common_dialogs_ConfirmRemoveCurrentRecordingDialog_ConfirmRemoveCurrentRecordingCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Show_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_common_dialogs_ConfirmRemoveCurrentRecordingDialog_ConfirmRemoveCurrentRecordingCallback_);
			return cb_show_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_common_dialogs_ConfirmRemoveCurrentRecordingDialog_ConfirmRemoveCurrentRecordingCallback_;
		}

		/// <summary>
		/// All three handles are resolved without taking ownership. The null-forgiving operators
		/// only silence warnings, so a null context or callback from Java arrives as null, which
		/// Show accepts. A null peer for native__this throws at the Show call.
		/// </summary>
		static void n_Show_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_common_dialogs_ConfirmRemoveCurrentRecordingDialog_ConfirmRemoveCurrentRecordingCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ConfirmRemoveCurrentRecordingDialog> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ConfirmRemoveCurrentRecordingDialog.IConfirmRemoveCurrentRecordingCallback> (native__callback, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual Show, so a managed subclass's override is what runs when Java
			// calls show.
			__this.Show (context, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='ConfirmRemoveCurrentRecordingDialog']/constructor[@name='ConfirmRemoveCurrentRecordingDialog' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ConfirmRemoveCurrentRecordingDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object already exists for this peer, so
			// no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;

				var __containerType = this.GetType ();
				// StartCreateInstance obtains a Java object for the runtime type, which may be a
				// subclass. SetHandle takes over its local reference, and FinishCreateInstance
				// completes construction with the "()V" signature.
				o = _members.InstanceMethods.StartCreateInstance ("()V", __containerType, null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='ConfirmRemoveCurrentRecordingDialog']/method[@name='show' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.common.dialogs.ConfirmRemoveCurrentRecordingDialog.ConfirmRemoveCurrentRecordingCallback']]"
		[global::Android.Runtime.Register ("show", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/common/dialogs/ConfirmRemoveCurrentRecordingDialog$ConfirmRemoveCurrentRecordingCallback;)V", "GetShow_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_common_dialogs_ConfirmRemoveCurrentRecordingDialog_ConfirmRemoveCurrentRecordingCallback_Handler")]
		public unsafe virtual void Show (global::Android.Content.Context? context, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ConfirmRemoveCurrentRecordingDialog.IConfirmRemoveCurrentRecordingCallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments become zero handles, that is, Java null. A callback not derived
				// from Java.Lang.Object fails the cast with InvalidCastException.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// For a managed subclass, the library makes a nonvirtual call to the Java
				// implementation, so base.Show inside an override does not loop back into the
				// override. For this exact type the call is virtual.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("show.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/common/dialogs/ConfirmRemoveCurrentRecordingDialog$ConfirmRemoveCurrentRecordingCallback;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until Java returns, so their handles are not
				// released during the call.
				GC.KeepAlive (context);
				GC.KeepAlive (callback);
			}
		}
	}
}
