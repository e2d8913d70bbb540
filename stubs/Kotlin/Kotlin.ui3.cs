// Stand-in for the Kotlin standard library bindings (kotlin.*; host Java library): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Enums
{
	[Register ("kotlin/enums/EnumEntries", "", "Kotlin.Enums.IEnumEntriesInvoker")]
	[JavaTypeParameters (new string [] { "E" })]
	public partial interface IEnumEntries : IJavaObject, IJavaPeerable, IDisposable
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

	[Register ("kotlin/jvm/functions/Function2", "", "Kotlin.Jvm.Functions.IFunction2Invoker")]
	[JavaTypeParameters (new string [] { "P1", "P2", "R" })]
	public partial interface IFunction2 : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}
