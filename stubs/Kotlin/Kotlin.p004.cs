// Stand-in for the Kotlin standard library bindings (kotlin, kotlin.jvm; host Java library): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlin
{
	[Register ("kotlin/Pair", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "A", "B" })]
	public sealed partial class Pair : Java.Lang.Object
	{
	}
}

namespace Kotlin.Jvm.Internal
{
	[Register ("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
	public sealed partial class DefaultConstructorMarker : Java.Lang.Object
	{
	}
}

namespace Kotlin.Jvm.Functions
{
	[Register ("kotlin/jvm/functions/Function0", "", "Kotlin.Jvm.Functions.IFunction0Invoker")]
	[JavaTypeParameters (new string [] { "R" })]
	public partial interface IFunction0 : IJavaObject, IJavaPeerable, IDisposable
	{
	}

	[Register ("kotlin/jvm/functions/Function1", "", "Kotlin.Jvm.Functions.IFunction1Invoker")]
	[JavaTypeParameters (new string [] { "P1", "R" })]
	public partial interface IFunction1 : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

namespace Kotlin.Properties
{
	[Register ("kotlin/properties/ReadOnlyProperty", "", "Kotlin.Properties.IReadOnlyPropertyInvoker")]
	[JavaTypeParameters (new string [] { "T", "V" })]
	public partial interface IReadOnlyProperty : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

namespace Kotlin.Reflect
{
	[Register ("kotlin/reflect/KProperty", "", "Kotlin.Reflect.IKPropertyInvoker")]
	[JavaTypeParameters (new string [] { "V" })]
	public partial interface IKProperty : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}
