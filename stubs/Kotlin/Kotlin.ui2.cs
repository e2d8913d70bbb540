// Stand-in for the Kotlin standard library bindings (kotlin, kotlin.enums, kotlin.jvm.functions; host Java library): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlin
{
	[Register ("kotlin/Unit", DoNotGenerateAcw = true)]
	public sealed partial class Unit : Java.Lang.Object
	{
		internal Unit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Kotlin.Enums
{
	[Register ("kotlin/enums/EnumEntries", "", "Kotlin.Enums.IEnumEntriesInvoker")]
	[JavaTypeParameters (new string [] { "E extends java.lang.Enum<E>" })]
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
}
