// Stand-in for the Glide image library (com.bumptech.glide; host Java library, no part binds these classes): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Bumptech.Glide
{
	[Register ("com/bumptech/glide/Glide", DoNotGenerateAcw = true)]
	public partial class Glide : Java.Lang.Object
	{
		protected Glide (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/bumptech/glide/GlideBuilder", DoNotGenerateAcw = true)]
	public sealed partial class GlideBuilder : Java.Lang.Object
	{
		internal GlideBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/bumptech/glide/RequestManager", DoNotGenerateAcw = true)]
	public partial class RequestManager : Java.Lang.Object
	{
		protected RequestManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/bumptech/glide/RequestBuilder", DoNotGenerateAcw = true)]
	public partial class RequestBuilder : Java.Lang.Object
	{
		protected RequestBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Bumptech.Glide.Manager
{
	[Register ("com/bumptech/glide/manager/Lifecycle", "", "Bumptech.Glide.Manager.ILifecycleInvoker")]
	public partial interface ILifecycle : IJavaObject, IJavaPeerable, IDisposable
	{
	}

	[Register ("com/bumptech/glide/manager/RequestManagerTreeNode", "", "Bumptech.Glide.Manager.IRequestManagerTreeNodeInvoker")]
	public partial interface IRequestManagerTreeNode : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

namespace Bumptech.Glide.Request
{
	[Register ("com/bumptech/glide/request/RequestListener", "", "Bumptech.Glide.Request.IRequestListenerInvoker")]
	[JavaTypeParameters (new string [] { "R" })]
	public partial interface IRequestListener : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

namespace Bumptech.Glide.Module
{
	[Register ("com/bumptech/glide/module/AppGlideModule", DoNotGenerateAcw = true)]
	public abstract partial class AppGlideModule : Java.Lang.Object
	{
		protected AppGlideModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Bumptech.Glide.Load.Engine.BitmapRecycle
{
	[Register ("com/bumptech/glide/load/engine/bitmap_recycle/BitmapPool", "", "Bumptech.Glide.Load.Engine.BitmapRecycle.IBitmapPoolInvoker")]
	public partial interface IBitmapPool : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

namespace Bumptech.Glide.Load.Resource.Bitmap
{
	[Register ("com/bumptech/glide/load/resource/bitmap/BitmapTransformation", DoNotGenerateAcw = true)]
	public abstract partial class BitmapTransformation : Java.Lang.Object
	{
		protected BitmapTransformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("transform", "(Lcom/bumptech/glide/load/engine/bitmap_recycle/BitmapPool;Landroid/graphics/Bitmap;II)Landroid/graphics/Bitmap;", "")]
		protected abstract Android.Graphics.Bitmap? Transform (Bumptech.Glide.Load.Engine.BitmapRecycle.IBitmapPool pool, Android.Graphics.Bitmap toTransform, int outWidth, int outHeight);

		[Register ("updateDiskCacheKey", "(Ljava/security/MessageDigest;)V", "")]
		public abstract void UpdateDiskCacheKey (Java.Security.MessageDigest messageDigest);
	}
}
