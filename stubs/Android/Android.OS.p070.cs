// Stand-in for Android's Android.OS API (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
	public partial interface IParcelable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
	}
}
