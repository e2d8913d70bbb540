// Stand-in for the Kotlin standard library binding (host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlin
{
	[Register ("kotlin/Pair", DoNotGenerateAcw = true)]
	public sealed partial class Pair : global::Java.Lang.Object
	{
		protected Pair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Kotlin.Coroutines
{
	[Register ("kotlin/coroutines/Continuation", "", "")]
	public partial interface IContinuation : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace Kotlin.Enums
{
	[Register ("kotlin/enums/EnumEntries", "", "")]
	public partial interface IEnumEntries : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace Kotlin.Jvm.Functions
{
	[Register ("kotlin/jvm/functions/Function0", "", "")]
	public partial interface IFunction0 : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
	[Register ("kotlin/jvm/functions/Function1", "", "")]
	public partial interface IFunction1 : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
	[Register ("kotlin/jvm/functions/Function2", "", "")]
	public partial interface IFunction2 : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
	[Register ("kotlin/jvm/functions/Function3", "", "")]
	public partial interface IFunction3 : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace Kotlin.Jvm.Internal
{
	[Register ("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
	public sealed partial class DefaultConstructorMarker : global::Java.Lang.Object
	{
	}
}
