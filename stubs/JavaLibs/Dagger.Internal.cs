// Stand-in for the Java library Dagger.Internal (host; no part binds these classes): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Dagger.Internal
{
	public partial interface IFactory : global::JavaX.Inject.IProvider
	{
	}
}
