/*
 * Three static overloads forward a Button plus an int, a string, or a string and a boolean to
 * Java's showButtonWithText methods. C# overload resolution picks the wrapper, and each wrapper
 * carries its own JNI signature string, so the signature must stay in step with its parameter
 * list. No state is kept: each call converts its arguments, makes one static call and releases
 * what it created.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ButtonUtils']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/views/ButtonUtils", DoNotGenerateAcw=true)]
	public sealed class ButtonUtils : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/views/ButtonUtils", typeof (ButtonUtils));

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
		/// Runtime-only wrapping constructor; all useful members are static.
		/// </summary>
		internal ButtonUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ButtonUtils']/method[@name='showButtonWithText' and count(parameter)=2 and parameter[1][@type='android.widget.Button'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("showButtonWithText", "(Landroid/widget/Button;I)V", "")]
		public static unsafe void ShowButtonWithText (global::Android.Widget.Button button, int textId)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null button is passed on as a Java null; nothing here checks it.
				__args [0] = new JniArgumentValue ((button == null) ? IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
				// textId crosses unchanged as a plain Java int (signature I), so no local
				// reference or cleanup is needed for it.
				__args [1] = new JniArgumentValue (textId);
				 _members.StaticMethods.InvokeVoidMethod ("showButtonWithText.(Landroid/widget/Button;I)V", __args);
			} finally {
				global::System.GC.KeepAlive (button);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ButtonUtils']/method[@name='showButtonWithText' and count(parameter)=2 and parameter[1][@type='android.widget.Button'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("showButtonWithText", "(Landroid/widget/Button;Ljava/lang/String;)V", "")]
		public static unsafe void ShowButtonWithText (global::Android.Widget.Button button, string? text)
		{
			// text becomes a new Java string local reference, which the finally block frees even
			// if the Java call throws.
			var native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((button == null) ? IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
				__args [1] = new JniArgumentValue (native_text);
				 _members.StaticMethods.InvokeVoidMethod ("showButtonWithText.(Landroid/widget/Button;Ljava/lang/String;)V", __args);
			} finally {
				// The string reference is deleted and the button kept alive only after the call
				// returns; the order between these two steps does not matter.
				JNIEnv.DeleteLocalRef (native_text);
				global::System.GC.KeepAlive (button);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ButtonUtils']/method[@name='showButtonWithText' and count(parameter)=3 and parameter[1][@type='android.widget.Button'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("showButtonWithText", "(Landroid/widget/Button;Ljava/lang/String;Z)V", "")]
		public static unsafe void ShowButtonWithText (global::Android.Widget.Button button, string? text, bool shouldShowIfText)
		{
			var native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((button == null) ? IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
				__args [1] = new JniArgumentValue (native_text);
				// The bool crosses as a Java boolean (signature Z).
				__args [2] = new JniArgumentValue (shouldShowIfText);
				 _members.StaticMethods.InvokeVoidMethod ("showButtonWithText.(Landroid/widget/Button;Ljava/lang/String;Z)V", __args);
			} finally {
				// Same cleanup as the two-argument string overload.
				JNIEnv.DeleteLocalRef (native_text);
				global::System.GC.KeepAlive (button);
			}
		}

	}
}
