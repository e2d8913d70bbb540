// Stand-in for the AndroidX AndroidX.ViewBinding library (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.ViewBinding
{
	public partial interface IViewBinding : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
	}
}
