// Stand-in for the Glide image library bindings (com.bumptech.glide; host Java library): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Bumptech.Glide
{
	[Register ("com/bumptech/glide/Glide", DoNotGenerateAcw = true)]
	public partial class Glide : Java.Lang.Object
	{
	}
}

namespace Bumptech.Glide.Load.Engine
{
	[Register ("com/bumptech/glide/load/engine/DiskCacheStrategy", DoNotGenerateAcw = true)]
	public abstract partial class DiskCacheStrategy : Java.Lang.Object
	{
	}
}

namespace Bumptech.Glide.Load.Engine.Executor
{
	[Register ("com/bumptech/glide/load/engine/executor/GlideExecutor", DoNotGenerateAcw = true)]
	public sealed partial class GlideExecutor : Java.Lang.Object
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
