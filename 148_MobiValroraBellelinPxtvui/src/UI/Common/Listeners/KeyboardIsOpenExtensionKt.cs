/*
 * Exposes three static Java functions of KeyboardIsOpenExtensionKt to managed code: Dip,
 * GetRootView and IsKeyboardOpen. Each one packs its argument into a JNI argument array, calls the
 * static method by name and signature through the shared member table, and converts the result
 * back to a managed value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/class[@name='KeyboardIsOpenExtensionKt']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/common/listeners/KeyboardIsOpenExtensionKt", DoNotGenerateAcw=true)]
	public sealed class KeyboardIsOpenExtensionKt : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/listeners/KeyboardIsOpenExtensionKt", typeof (KeyboardIsOpenExtensionKt));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing handle; the class is used through its static methods, so managed code
		/// has no reason to create one.
		/// </summary>
		internal KeyboardIsOpenExtensionKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("dip", "(I)I", "")]
		public static unsafe int Dip (int value)
		{
			// The id joins the Java method name and its JNI signature, one int argument returning
			// an int; the value goes to Java and back without any change made here.
			const string __id = "dip.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("getRootView", "(Landroid/app/Activity;)Landroid/view/View;", "")]
		public static unsafe global::Android.Views.View GetRootView (global::Android.App.Activity obj)
		{
			const string __id = "getRootView.(Landroid/app/Activity;)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Activity is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference becomes owned by the View wrapper; the ! operator
				// checks nothing, so a null Java result still comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps obj alive until Java has finished using its handle.
				global::System.GC.KeepAlive (obj);
			}
		}

		[global::Android.Runtime.Register ("isKeyboardOpen", "(Landroid/app/Activity;)Z", "")]
		public static unsafe bool IsKeyboardOpen (global::Android.App.Activity obj)
		{
			const string __id = "isKeyboardOpen.(Landroid/app/Activity;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// The Java boolean result is returned as it is.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

	}
}
