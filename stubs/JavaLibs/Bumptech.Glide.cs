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

// Stand-in for the Glide image library (com.bumptech.glide; host Java library) as 146's image transfer service
// uses it to warm Glide's disk cache: no Java VM runs here, so nothing is fetched and every call returns its
// type's default (the builders return themselves).
namespace Bumptech.Glide
{
	public partial class Glide
	{
		[Register ("with", "(Landroid/content/Context;)Lcom/bumptech/glide/RequestManager;", "")]
		public static RequestManager With (Android.Content.Context context) => default;
	}

	public partial class RequestManager
	{
		[Register ("load", "(Ljava/lang/String;)Lcom/bumptech/glide/RequestBuilder;", "")]
		public virtual RequestBuilder Load (string @string) => default;
	}

	public partial class RequestBuilder
	{
		[Register ("apply", "(Lcom/bumptech/glide/request/BaseRequestOptions;)Lcom/bumptech/glide/RequestBuilder;", "")]
		public virtual RequestBuilder Apply (Bumptech.Glide.Request.RequestOptions requestOptions) => this;

		[Register ("submit", "()Lcom/bumptech/glide/request/FutureTarget;", "")]
		public virtual Bumptech.Glide.Request.IFutureTarget? Submit () => default;
	}
}

namespace Bumptech.Glide.Request
{
	[Register ("com/bumptech/glide/request/FutureTarget", "", "Bumptech.Glide.Request.IFutureTargetInvoker")]
	public partial interface IFutureTarget : IJavaObject, IJavaPeerable, IDisposable
	{
	}

	[Register ("com/bumptech/glide/request/RequestOptions", DoNotGenerateAcw = true)]
	public partial class RequestOptions : Java.Lang.Object
	{
		protected RequestOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public RequestOptions () { }

		[Register ("diskCacheStrategy", "(Lcom/bumptech/glide/load/engine/DiskCacheStrategy;)Lcom/bumptech/glide/request/BaseRequestOptions;", "")]
		public virtual RequestOptions SetDiskCacheStrategy (Bumptech.Glide.Load.Engine.DiskCacheStrategy strategy) => this;
	}
}

namespace Bumptech.Glide.Load.Engine
{
	[Register ("com/bumptech/glide/load/engine/DiskCacheStrategy", DoNotGenerateAcw = true)]
	public abstract partial class DiskCacheStrategy : Java.Lang.Object
	{
		protected DiskCacheStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("ALL")]
		public static DiskCacheStrategy All => default;
	}
}

// Stand-in for the Glide image library bindings (com.bumptech.glide; host Java library): no Java VM runs here, so every call into Java returns its type's default.
namespace Bumptech.Glide.Load.Engine.Executor
{
	[Register ("com/bumptech/glide/load/engine/executor/GlideExecutor", DoNotGenerateAcw = true)]
	public sealed partial class GlideExecutor : Java.Lang.Object
	{
	}
}
