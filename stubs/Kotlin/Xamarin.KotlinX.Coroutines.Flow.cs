// Stand-in for the Kotlin/KotlinX library bindings, Xamarin.KotlinX.Coroutines.Flow (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.KotlinX.Coroutines.Flow
{
	public partial interface IFlow : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
	}

	public partial interface IFlowCollector : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
	}

	public partial interface ISharedFlow : global::Xamarin.KotlinX.Coroutines.Flow.IFlow
	{
	}

	public partial interface IMutableSharedFlow : global::Xamarin.KotlinX.Coroutines.Flow.ISharedFlow, global::Xamarin.KotlinX.Coroutines.Flow.IFlowCollector
	{
	}

	public partial interface IStateFlow : global::Xamarin.KotlinX.Coroutines.Flow.ISharedFlow
	{
	}

	public partial interface IMutableStateFlow : global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow, global::Xamarin.KotlinX.Coroutines.Flow.IMutableSharedFlow
	{
	}
}
