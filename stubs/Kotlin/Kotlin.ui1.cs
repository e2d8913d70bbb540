// Stand-in for the Kotlin standard library bindings (kotlin.enums; host Java library): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Enums
{
	[Register ("kotlin/enums/EnumEntries", "", "Kotlin.Enums.IEnumEntriesInvoker")]
	[JavaTypeParameters (new string [] { "E extends java.lang.Enum<E>" })]
	public partial interface IEnumEntries : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}
