// Stand-in for the Kotlin standard library bindings (kotlin.jvm; host Java library): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Jvm.Functions
{
	[Register ("kotlin/jvm/functions/Function1", "", "Kotlin.Jvm.Functions.IFunction1Invoker")]
	[JavaTypeParameters (new string [] { "P1", "R" })]
	public partial interface IFunction1 : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

namespace Kotlin.Jvm.Internal
{
	[Register ("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
	public sealed partial class DefaultConstructorMarker : Java.Lang.Object
	{
		internal DefaultConstructorMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Kotlin
{
	[Register ("kotlin/Lazy", "", "Kotlin.ILazyInvoker")]
	[JavaTypeParameters (new string [] { "T" })]
	public partial interface ILazy : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}
