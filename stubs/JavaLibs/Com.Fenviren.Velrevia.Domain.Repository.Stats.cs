// Stand-in for the Java library Com.Fenviren.Velrevia.Domain.Repository.Stats (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Repository.Stats
{
	public partial interface IVelreViaCyclingStatsRepository : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
	}

	public partial interface IVelreViaFootballStatsRepository : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
	}
}
