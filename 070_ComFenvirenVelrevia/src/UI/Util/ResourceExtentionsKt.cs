/*
 * Exposes three Java static helpers to C#: two overloads that take and return a float or an int,
 * and one that takes an Android Configuration and returns a bool. Each packs its single argument
 * into a one-slot stack array and returns the Java primitive result directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='ResourceExtentionsKt']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/util/ResourceExtentionsKt", DoNotGenerateAcw=true)]
	public sealed partial class ResourceExtentionsKt : global::Java.Lang.Object {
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

		internal ResourceExtentionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/fenviren/velrevia/ui/util/ResourceExtentionsKt", typeof (ResourceExtentionsKt));


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='ResourceExtentionsKt']/method[@name='dpToPx' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("dpToPx", "(F)F", "")]
		public static unsafe float DpToPx (float obj)
		{
			 // Float overload, picked for a float argument: DpToPx(3f) calls the "(F)F" method.
			 var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (obj);
			return _members.StaticMethods.InvokeSingleMethod ("dpToPx.(F)F", __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='ResourceExtentionsKt']/method[@name='dpToPx' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("dpToPx", "(I)I", "")]
		public static unsafe int DpToPx (int obj)
		{
			 // Int overload: DpToPx(3) resolves here and calls "(I)I"; a double argument matches
			 // neither overload without a cast.
			 var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (obj);
			// Returns the Java int unchanged, so no rounding happens in this wrapper.
			return _members.StaticMethods.InvokeInt32Method ("dpToPx.(I)I", __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='ResourceExtentionsKt']/method[@name='isPortrait' and count(parameter)=1 and parameter[1][@type='android.content.res.Configuration']]"
		[Register ("isPortrait", "(Landroid/content/res/Configuration;)Z", "")]
		public static unsafe bool IsPortrait (global::Android.Content.Res.Configuration obj)
		{
			// This is the only method here that takes a reference argument, so only it needs a
			// try/finally to keep obj alive.
			try {
				 var __args = stackalloc JniArgumentValue [1];
				// A null configuration is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("isPortrait.(Landroid/content/res/Configuration;)Z", __args);
			} finally {
				GC.KeepAlive (obj);
			}
		}

	}
}
