// Stand-in for Android's android.util API (host): no Java VM runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Util
{
	[Register ("android/util/Pair", DoNotGenerateAcw = true)]
	public partial class Pair : Java.Lang.Object
	{
	}
}

// Stand-in for Android's android.util API (host): no Java VM runs here, so every call into Java returns its type's default.
namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public partial interface IAttributeSet : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

// Stand-in for Android's Android.Util API (host): no Java VM runs here; calls into Java return defaults.
namespace Android.Util
{
	public partial interface IAttributeSet : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
	}
}
