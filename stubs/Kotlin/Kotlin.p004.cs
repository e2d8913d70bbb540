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
}
