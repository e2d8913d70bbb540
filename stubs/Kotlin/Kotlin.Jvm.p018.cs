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
