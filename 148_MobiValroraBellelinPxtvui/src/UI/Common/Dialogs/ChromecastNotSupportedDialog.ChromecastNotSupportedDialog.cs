/*
 * Managed peer for a sealed Java dialog helper with two entry points, one for downloads and one
 * for interactive video. The parameterless constructor creates the Java object, and the internal
 * constructor wraps a handle that already exists. Each Show method packs the context handle and
 * the callback handle into a two-slot JNI argument array. It then makes a nonvirtual call to the
 * Java method named by its name-and-signature key. The callback handed over here is the
 * Java-visible object that Java may later call through the nested callback interface. Because the
 * class is sealed and its methods are not virtual, no managed subclass can intercept these calls.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs {
	/// <summary>
	///  Dialog shown when user is trying to start downloading or interactive video while connected to chromecast
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='ChromecastNotSupportedDialog']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/ChromecastNotSupportedDialog", DoNotGenerateAcw=true)]
	public sealed partial class ChromecastNotSupportedDialog : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to its Java class name. Constructor and instance-method lookups go
		/// through it, keyed by method name plus JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/ChromecastNotSupportedDialog", typeof (ChromecastNotSupportedDialog));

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
			// The class is sealed, so the threshold class is always this Java class itself.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a handle obtained from Java; transfer decides whether this peer takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		internal ChromecastNotSupportedDialog (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='ChromecastNotSupportedDialog']/constructor[@name='ChromecastNotSupportedDialog' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ChromecastNotSupportedDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object already exists for this peer, so
			// creating another would make a second, unrelated Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;

				var __containerType = this.GetType ();
				// StartCreateInstance obtains a new Java object for the runtime type using the
				// "()V" constructor. SetHandle then makes it this peer's handle and takes over the
				// local reference. FinishCreateInstance completes construction with the same
				// signature after the peer is registered.
				o = _members.InstanceMethods.StartCreateInstance ("()V", __containerType, null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='ChromecastNotSupportedDialog']/method[@name='showForDownload' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.common.dialogs.ChromecastNotSupportedDialog.DisconnectChromecastNotSupportedCallback']"
		[global::Android.Runtime.Register ("showForDownload", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/common/dialogs/ChromecastNotSupportedDialog$DisconnectChromecastNotSupportedCallback;)V", "")]
		public unsafe void ShowForDownload (global::Android.Content.Context? context, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ChromecastNotSupportedDialog.IDisconnectChromecastNotSupportedCallback? callback)
		{
			try {
				// A null context or callback goes to Java as a zero handle, that is, Java null.
				// The cast to Java.Lang.Object means a callback implementation not derived from it
				// throws InvalidCastException before Java is called.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The key is the method name, a dot, then the JNI signature, and it must match the
				// Java method exactly, or the lookup fails at run time.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("showForDownload.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/common/dialogs/ChromecastNotSupportedDialog$DisconnectChromecastNotSupportedCallback;)V", this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the Java call returns, so
				// finalization cannot release their handles while Java is still using them.
				GC.KeepAlive (context);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='ChromecastNotSupportedDialog']/method[@name='showForInteractiveVideo' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.common.dialogs.ChromecastNotSupportedDialog.DisconnectChromecastNotSupportedCallback']"
		[global::Android.Runtime.Register ("showForInteractiveVideo", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/common/dialogs/ChromecastNotSupportedDialog$DisconnectChromecastNotSupportedCallback;)V", "")]
		public unsafe void ShowForInteractiveVideo (global::Android.Content.Context? context, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ChromecastNotSupportedDialog.IDisconnectChromecastNotSupportedCallback? callback)
		{
			try {
				// Same steps as ShowForDownload; only the Java method named in the key differs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("showForInteractiveVideo.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/common/dialogs/ChromecastNotSupportedDialog$DisconnectChromecastNotSupportedCallback;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (callback);
			}
		}
	}
}
