// Stand-in for Mono.Android's java.util types (host): no Java VM runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
	[Register ("java/util/UUID", DoNotGenerateAcw = true)]
	public sealed partial class UUID : Java.Lang.Object
	{
	}

	[Register ("java/util/Comparator", "", "Java.Util.IComparatorInvoker")]
	[JavaTypeParameters (new string [] { "T" })]
	public partial interface IComparator : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}
