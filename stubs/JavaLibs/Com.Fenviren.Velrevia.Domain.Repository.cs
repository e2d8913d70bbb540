// Stand-in for the Java library Com.Fenviren.Velrevia.Domain.Repository (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Repository
{
	public partial interface IVelreViaRepository : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
	}
}
