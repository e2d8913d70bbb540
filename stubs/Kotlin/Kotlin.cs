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

// Stand-in for the Kotlin standard library binding (host): no Java VM runs here, so every call into Java returns its type's default.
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

// Stand-in for the Kotlin standard library bindings (kotlin.*; host Java library): no Java VM runs here, so every call into Java returns its type's default.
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

// Stand-in for the Kotlin standard library bindings (kotlin.enums; host Java library): no Java VM runs here, so every call into Java returns its type's default.
namespace Kotlin.Enums
{
	[Register ("kotlin/enums/EnumEntries", "", "Kotlin.Enums.IEnumEntriesInvoker")]
	[JavaTypeParameters (new string [] { "E extends java.lang.Enum<E>" })]
	public partial interface IEnumEntries : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

// Stand-in for the Kotlin standard library bindings (kotlin; host Java library): no Java VM runs here, so every call into Java returns its type's default.
namespace Kotlin
{
	[Register ("kotlin/Unit", DoNotGenerateAcw = true)]
	public sealed partial class Unit : Java.Lang.Object
	{
		internal Unit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
