/*
 * Exposes one static Java method, which takes an Activity and returns an int, to .NET code through
 * JNI. The static _members object is built from the JNI class name and resolves both the class and
 * the method. The properties hand that object to the Java.Lang.Object base, and GetScreenWidth
 * packs its argument and calls the method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Screen  {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.screen']/class[@name='ScreenUtils']"
	[Register ("mobi/valrora/bellelin/pxtvui/utils/screen/ScreenUtils", DoNotGenerateAcw=true)]
	public class ScreenUtils : global::Java.Lang.Object {
		internal 
		new 
		static System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		
		protected ScreenUtils (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.screen']/class[@name='ScreenUtils']/method[@name='getScreenWidth' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("getScreenWidth", "(Landroid/app/Activity;)I", "")]
		public static unsafe int GetScreenWidth (global::Android.App.Activity activity)
		{
			// The id is the Java method name plus its JNI signature: one Activity in, an int out.
			// It must match the Java declaration, or the lookup fails when the method is called.
			const string __id = "getScreenWidth.(Landroid/app/Activity;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((Java.Lang.Object) activity).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Holds the activity's peer until the call returns, so its handle stays valid
				// while Java uses it.
				GC.KeepAlive (activity);
			}
		}
		
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/screen/ScreenUtils", typeof (ScreenUtils));
	}
}
