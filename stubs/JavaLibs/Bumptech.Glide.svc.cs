// Stand-in for the Glide image library (com.bumptech.glide; host Java library) as 146's image transfer service
// uses it to warm Glide's disk cache: no Java VM runs here, so nothing is fetched and every call returns its
// type's default (the builders return themselves).
using System;
using Android.Runtime;
using Java.Interop;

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
