/*
 * Binds a Java Glide bitmap transformation and an empty companion class. The transformation is
 * built from a Context. Transform and UpdateDiskCacheKey override Glide's BitmapTransformation
 * members and forward to the Java implementation, while BlurBitmap is a direct instance call that
 * takes a Context, two bitmaps and an int. BlurTransformationKt has only its reference-wrapping
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Glide {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.glide']/class[@name='BlurTransformation']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/glide/BlurTransformation", DoNotGenerateAcw=true)]
	public sealed class BlurTransformation : global::Bumptech.Glide.Load.Resource.Bitmap.BitmapTransformation {
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/glide/BlurTransformation", typeof (BlurTransformation));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Used by the runtime to wrap an existing Java instance; the class is sealed, so there are
		/// no managed subclasses.
		/// </summary>
		internal BlurTransformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.glide']/class[@name='BlurTransformation']/constructor[@name='BlurTransformation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BlurTransformation (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when Java already made the object and is only attaching this managed
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				// Allocates the Java object with the Context constructor signature. SetHandle
				// attaches the peer before FinishCreateInstance runs the Java constructor with the
				// same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// The Context wrapper must stay alive through both the start and finish steps,
				// because both read its reference from the argument slots.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.glide']/class[@name='BlurTransformation']/method[@name='blurBitmap' and count(parameter)=4]/return"
		[Register ("blurBitmap", "(Landroid/content/Context;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap BlurBitmap (global::Android.Content.Context context, global::Android.Graphics.Bitmap? source, global::Android.Graphics.Bitmap? bitmap, int colorOverlay)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (source);
				__args [2] = new JniArgumentValue (bitmap);
				__args [3] = new JniArgumentValue (colorOverlay);
				// Called nonvirtually: the class is sealed and the method has no managed callback,
				// so the Java method on this class is invoked directly.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("blurBitmap.(Landroid/content/Context;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (context);
				// source and bitmap may be null; KeepAlive accepts null and keeps any non-null
				// wrapper alive until Java returns.
				GC.KeepAlive (source);
				GC.KeepAlive (bitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.glide']/class[@name='BlurTransformation']/method[@name='transform' and count(parameter)=4]/return"
		[Register ("transform", "(Lcom/bumptech/glide/load/engine/bitmap_recycle/BitmapPool;Landroid/graphics/Bitmap;II)Landroid/graphics/Bitmap;", "")]
		protected override unsafe global::Android.Graphics.Bitmap Transform (global::Bumptech.Glide.Load.Engine.BitmapRecycle.IBitmapPool pool, global::Android.Graphics.Bitmap toTransform, int outWidth, int outHeight)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (pool);
				__args [1] = new JniArgumentValue (toTransform);
				__args [2] = new JniArgumentValue (outWidth);
				__args [3] = new JniArgumentValue (outHeight);
				// Dispatches on the Java object's class, so the Java transform implementation runs
				// for this managed override of Glide's abstract method.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("transform.(Lcom/bumptech/glide/load/engine/bitmap_recycle/BitmapPool;Landroid/graphics/Bitmap;II)Landroid/graphics/Bitmap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// outWidth and outHeight were copied into slots by value, so only the two
				// reference arguments need KeepAlive.
				GC.KeepAlive (pool);
				GC.KeepAlive (toTransform);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.glide']/class[@name='BlurTransformation']/method[@name='updateDiskCacheKey' and count(parameter)=1 and parameter[1][@type='java.security.MessageDigest']]"
		[Register ("updateDiskCacheKey", "(Ljava/security/MessageDigest;)V", "")]
		public override unsafe void UpdateDiskCacheKey (global::Java.Security.MessageDigest messageDigest)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (messageDigest);
				// The MessageDigest is passed as a reference to the caller's own Java object, not
				// as a copy.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("updateDiskCacheKey.(Ljava/security/MessageDigest;)V", this, __args);
			} finally {
				GC.KeepAlive (messageDigest);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.glide']/class[@name='BlurTransformationKt']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/glide/BlurTransformationKt", DoNotGenerateAcw=true)]
	public sealed class BlurTransformationKt : global::Java.Lang.Object {
		/// <summary>
		/// Only wires up the JNI class; this class declares no methods of its own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/glide/BlurTransformationKt", typeof (BlurTransformationKt));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// The only constructor is internal and wraps an existing reference, so managed code cannot
		/// create this class directly.
		/// </summary>
		internal BlurTransformationKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
