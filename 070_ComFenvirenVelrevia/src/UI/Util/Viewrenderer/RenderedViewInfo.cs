/*
 * Wraps the Java class RenderedViewInfo, which holds a Bitmap together with integer screen
 * coordinates. The public constructor creates the Java object from those three values. The Bitmap,
 * ScreenX and ScreenY getters read them back with nonvirtual JNI calls through the shared _members
 * table. Instances returned by BuildViewRenderInfo are bound through the internal handle
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Util.Viewrenderer {
	[Register ("com/fenviren/velrevia/ui/util/viewrenderer/RenderedViewInfo", DoNotGenerateAcw = true)]
	public sealed class RenderedViewInfo : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/util/viewrenderer/RenderedViewInfo", typeof (RenderedViewInfo));

		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal RenderedViewInfo (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/graphics/Bitmap;II)V", "")]
		public unsafe RenderedViewInfo (global::Android.Graphics.Bitmap bitmap, int screenX, int screenY) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/graphics/Bitmap;II)V";

			// Skips creation when a Java peer is already bound to this object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null bitmap is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (screenX);
				__args [2] = new JniArgumentValue (screenY);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed Bitmap wrapper reachable until the Java constructor has
				// returned, so the garbage collector cannot release its handle mid-call.
				GC.KeepAlive (bitmap);
			}
		}

		public unsafe global::Android.Graphics.Bitmap Bitmap {
			[Register ("getBitmap", "()Landroid/graphics/Bitmap;", "")]
			get {
				const string __id = "getBitmap.()Landroid/graphics/Bitmap;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The getter's local reference is transferred to the returned Bitmap wrapper,
				// which releases it.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int ScreenX {
			[Register ("getScreenX", "()I", "")]
			get {
				const string __id = "getScreenX.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		public unsafe int ScreenY {
			[Register ("getScreenY", "()I", "")]
			get {
				const string __id = "getScreenY.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}
	}
}
