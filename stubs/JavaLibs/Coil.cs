// Stand-in for the Coil image-loading library (classes no part binds) (host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Decode
{
	[Register ("coil/decode/DataSource", DoNotGenerateAcw = true)]
	public sealed partial class DataSource : global::Java.Lang.Enum
	{
		internal DataSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("coil/decode/DecodeResult", DoNotGenerateAcw = true)]
	public sealed partial class DecodeResult : global::Java.Lang.Object
	{
		protected DecodeResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("coil/decode/Decoder", "", "")]
	public partial interface IDecoder : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
		[Register ("coil/decode/Decoder$Factory", "", "")]
		public partial interface IFactory : IJavaObject, IJavaPeerable, global::System.IDisposable
		{
		}
	}
	[Register ("coil/decode/ImageSource", DoNotGenerateAcw = true)]
	public abstract partial class ImageSource : global::Java.Lang.Object
	{
		protected ImageSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Coil.Disk
{
	[Register ("coil/disk/DiskCache", "", "")]
	public partial interface IDiskCache : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace Coil.Fetch
{
	[Register ("coil/fetch/FetchResult", DoNotGenerateAcw = true)]
	public abstract partial class FetchResult : global::Java.Lang.Object
	{
		protected FetchResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("coil/fetch/SourceResult", DoNotGenerateAcw = true)]
	public sealed partial class SourceResult : global::Coil.Fetch.FetchResult
	{
		protected SourceResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Coil.Intercept
{
	[Register ("coil/intercept/Interceptor", "", "")]
	public partial interface IInterceptor : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace Coil.Key
{
	[Register ("coil/key/Keyer", "", "")]
	public partial interface IKeyer : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace Coil.Map
{
	[Register ("coil/map/Mapper", "", "")]
	public partial interface IMapper : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace Coil.Request
{
	[Register ("coil/request/DefinedRequestOptions", DoNotGenerateAcw = true)]
	public sealed partial class DefinedRequestOptions : global::Java.Lang.Object
	{
		protected DefinedRequestOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("coil/request/ErrorResult", DoNotGenerateAcw = true)]
	public sealed partial class ErrorResult : global::Java.Lang.Object
	{
		protected ErrorResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("coil/request/Disposable", "", "")]
	public partial interface IDisposable : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
	[Register ("coil/request/Parameters", DoNotGenerateAcw = true)]
	public sealed partial class Parameters : global::Java.Lang.Object
	{
		protected Parameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Coil.Size
{
	[Register ("coil/size/Dimension", DoNotGenerateAcw = true)]
	public abstract partial class Dimension : global::Java.Lang.Object
	{
		protected Dimension (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		[Register ("coil/size/Dimension$Pixels", DoNotGenerateAcw = true)]
		public sealed partial class Pixels : global::Coil.Size.Dimension
		{
			protected Pixels (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
	[Register ("coil/size/SizeResolver", "", "")]
	public partial interface ISizeResolver : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
	[Register ("coil/size/ViewSizeResolver", "", "")]
	public partial interface IViewSizeResolver : IJavaObject, IJavaPeerable, global::System.IDisposable, global::Coil.Size.ISizeResolver
	{
	}
}

namespace Coil.Target
{
	[Register ("coil/target/Target", "", "")]
	public partial interface ITarget : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace Coil.Transform
{
	[Register ("coil/transform/Transformation", "", "")]
	public partial interface ITransformation : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace Coil.Transition
{
	[Register ("coil/transition/Transition", "", "")]
	public partial interface ITransition : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
		[Register ("coil/transition/Transition$Factory", "", "")]
		public partial interface IFactory : IJavaObject, IJavaPeerable, global::System.IDisposable
		{
		}
	}
}
