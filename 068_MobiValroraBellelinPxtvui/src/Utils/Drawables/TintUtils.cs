/*
 * Exposes two static Java helpers to C#: each argument is packed into a JNI value array, and the
 * matching static method is called on the Java class through the shared JniPeerMembers lookup.
 * Neither method keeps state or returns a result, so all of their work happens on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Drawables
{
	/// <summary>
	/// Instances only wrap Java objects that already exist: the internal constructor adopts a
	/// reference, and the peer members give the base Java.Lang.Object its class handle and managed
	/// type.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/drawables/TintUtils", DoNotGenerateAcw=true)]
	public sealed class TintUtils : global::Java.Lang.Object
	{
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

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/drawables/TintUtils", typeof (TintUtils));

		internal TintUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		[global::Android.Runtime.Register ("tintDrawable", "(Landroid/content/Context;Landroid/graphics/drawable/Drawable;I)V", "")]
		public static unsafe void TintDrawable (global::Android.Content.Context context, global::Android.Graphics.Drawables.Drawable drawable, int colorRes)
		{
			// A null context or drawable becomes IntPtr.Zero, so Java receives null; the handles
			// are only borrowed for the call and are not released here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
			__args [2] = new JniArgumentValue (colorRes);
			_members.StaticMethods.InvokeVoidMethod ("tintDrawable.(Landroid/content/Context;Landroid/graphics/drawable/Drawable;I)V", __args);
		}

		[global::Android.Runtime.Register ("tintProgressBar", "(Landroid/widget/ProgressBar;I)V", "")]
		public static unsafe void TintProgressBar (global::Android.Widget.ProgressBar progressBar, int colorRes)
		{
			// The argument count and order must match the signature string passed to
			// InvokeVoidMethod; the colour argument crosses as a plain int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((progressBar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progressBar).Handle);
			__args [1] = new JniArgumentValue (colorRes);
			_members.StaticMethods.InvokeVoidMethod ("tintProgressBar.(Landroid/widget/ProgressBar;I)V", __args);
		}
	}
}
