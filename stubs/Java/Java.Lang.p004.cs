// Stand-in for Mono.Android's java.lang types (host): no Java VM runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Iterable", "", "Java.Lang.IIterableInvoker")]
	[JavaTypeParameters (new string [] { "T" })]
	public partial interface IIterable : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}
