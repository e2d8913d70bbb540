/*
 * Wraps the Java class coil/request/DefaultRequestOptions, which holds fifteen request settings:
 * four coroutine dispatchers, a transition factory, precision, bitmap config, two boolean flags,
 * three drawables and three cache policies. A managed caller can create a new Java instance
 * through one of the two public constructors. The runtime can also hand one over through the
 * internal handle constructor. Each property getter calls the matching Java getter non-virtually
 * and wraps the result, and Copy sends all fifteen values back to Java to obtain another instance.
 * All member ids are resolved through _members.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Coil.Request;

[global::Android.Runtime.Register ("coil/request/DefaultRequestOptions", DoNotGenerateAcw=true)]
public sealed class DefaultRequestOptions : global::Java.Lang.Object {
	/// <summary>
	/// Raw handle of the Java class object held by _members, for code in this assembly that needs
	/// the class reference rather than an instance.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Ties the JNI name "coil/request/DefaultRequestOptions" to this type. Through this table,
	/// constructors are looked up by signature alone and methods by name plus signature.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("coil/request/DefaultRequestOptions", typeof (DefaultRequestOptions));

	/// <summary>
	/// Used when the runtime wraps an existing Java object instead of creating one; transfer says
	/// whether this wrapper takes over the reference.
	/// </summary>
	internal DefaultRequestOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe DefaultRequestOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If the base constructor already attached a Java object, the wrapper is bound and no
		// second Java instance is made.
		if (Handle != IntPtr.Zero)
			return;

		// Constructor keys hold only the JNI signature; "()V" means no arguments and a void
		// return, so this selects the Java no-argument constructor.
		const string __id = "()V";

		try {
			// StartCreateInstance returns a local reference to the new Java object, SetHandle
			// makes this wrapper own it, and FinishCreateInstance completes construction for this.
			// The handle is set before the finish step because that step takes this wrapper as its
			// target.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		} finally {
		}
	}

	/// <summary>
	/// Builds the Java object with every setting given explicitly, in the order of the JNI
	/// signature.
	/// </summary>
	[Register (".ctor", "(Lkotlinx/coroutines/CoroutineDispatcher;Lkotlinx/coroutines/CoroutineDispatcher;Lkotlinx/coroutines/CoroutineDispatcher;Lkotlinx/coroutines/CoroutineDispatcher;Lcoil/transition/Transition$Factory;Lcoil/size/Precision;Landroid/graphics/Bitmap$Config;ZZLandroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;Lcoil/request/CachePolicy;Lcoil/request/CachePolicy;Lcoil/request/CachePolicy;)V", "")]
	public unsafe DefaultRequestOptions (global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher? interceptorDispatcher, global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher? fetcherDispatcher, global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher? decoderDispatcher, global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher? transformationDispatcher, global::Coil.Transition.ITransition.IFactory transitionFactory, global::Coil.Size.Precision? precision, global::Android.Graphics.Bitmap.Config? bitmapConfig, bool allowHardware, bool allowRgb565, global::Android.Graphics.Drawables.Drawable? placeholder, global::Android.Graphics.Drawables.Drawable? error, global::Android.Graphics.Drawables.Drawable? fallback, global::Coil.Request.CachePolicy memoryCachePolicy, global::Coil.Request.CachePolicy diskCachePolicy, global::Coil.Request.CachePolicy networkCachePolicy) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Same guard as the no-argument constructor: an already bound wrapper skips creating the
		// Java object.
		if (Handle != IntPtr.Zero)
			return;

		// In the signature each L...; is one reference parameter and each Z a boolean, giving
		// fifteen parameters, with ZZ at positions 7 and 8 for allowHardware and allowRgb565.
		const string __id = "(Lkotlinx/coroutines/CoroutineDispatcher;Lkotlinx/coroutines/CoroutineDispatcher;Lkotlinx/coroutines/CoroutineDispatcher;Lkotlinx/coroutines/CoroutineDispatcher;Lcoil/transition/Transition$Factory;Lcoil/size/Precision;Landroid/graphics/Bitmap$Config;ZZLandroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;Lcoil/request/CachePolicy;Lcoil/request/CachePolicy;Lcoil/request/CachePolicy;)V";

		try {
			// One slot per signature parameter. The buffer lives on this method's stack, so it is
			// valid only until the method returns and must not be kept.
			JniArgumentValue* __args = stackalloc JniArgumentValue [15];
			// A null argument becomes IntPtr.Zero, which Java receives as null; the cast to
			// Java.Lang.Object exposes the managed wrapper's handle.
			__args [0] = new JniArgumentValue ((interceptorDispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interceptorDispatcher).Handle);
			__args [1] = new JniArgumentValue ((fetcherDispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fetcherDispatcher).Handle);
			__args [2] = new JniArgumentValue ((decoderDispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) decoderDispatcher).Handle);
			__args [3] = new JniArgumentValue ((transformationDispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transformationDispatcher).Handle);
			// The same null mapping applies to parameters typed without ?, so a null
			// transitionFactory or cache policy still reaches Java as null. An IFactory
			// implementation that does not derive from Java.Lang.Object makes this cast throw
			// InvalidCastException.
			__args [4] = new JniArgumentValue ((transitionFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transitionFactory).Handle);
			__args [5] = new JniArgumentValue ((precision == null) ? IntPtr.Zero : ((global::Java.Lang.Object) precision).Handle);
			__args [6] = new JniArgumentValue ((bitmapConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmapConfig).Handle);
			// Booleans are passed by value as JNI booleans, so these two slots need no handle or
			// null check.
			__args [7] = new JniArgumentValue (allowHardware);
			__args [8] = new JniArgumentValue (allowRgb565);
			__args [9] = new JniArgumentValue ((placeholder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placeholder).Handle);
			__args [10] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
			__args [11] = new JniArgumentValue ((fallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fallback).Handle);
			__args [12] = new JniArgumentValue ((memoryCachePolicy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) memoryCachePolicy).Handle);
			__args [13] = new JniArgumentValue ((diskCachePolicy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) diskCachePolicy).Handle);
			__args [14] = new JniArgumentValue ((networkCachePolicy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkCachePolicy).Handle);
			// Same three-step sequence as the no-argument constructor, now with the fifteen
			// arguments passed to both the start and finish steps.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// The __args slots hold raw handles that do not keep the wrappers reachable. KeepAlive
			// holds each wrapper until after the JNI call, so garbage collection cannot release a
			// handle while Java is still using it.
			global::System.GC.KeepAlive (interceptorDispatcher);
			global::System.GC.KeepAlive (fetcherDispatcher);
			global::System.GC.KeepAlive (decoderDispatcher);
			global::System.GC.KeepAlive (transformationDispatcher);
			global::System.GC.KeepAlive (transitionFactory);
			global::System.GC.KeepAlive (precision);
			global::System.GC.KeepAlive (bitmapConfig);
			global::System.GC.KeepAlive (placeholder);
			global::System.GC.KeepAlive (error);
			global::System.GC.KeepAlive (fallback);
			global::System.GC.KeepAlive (memoryCachePolicy);
			global::System.GC.KeepAlive (diskCachePolicy);
			global::System.GC.KeepAlive (networkCachePolicy);
		}
	}

	/// <summary>
	/// The key "getAllowHardware.()Z" is the Java method name, a dot, then its signature: no
	/// arguments and a boolean result. Each read calls into Java again rather than caching.
	/// </summary>
	public bool AllowHardware {
		[Register ("getAllowHardware", "()Z", "")]
		get
		{
			const string __id = "getAllowHardware.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Read separately from AllowHardware; the two flags are independent slots in both the
	/// constructor and Copy.
	/// </summary>
	public bool AllowRgb565 {
		[Register ("getAllowRgb565", "()Z", "")]
		get
		{
			const string __id = "getAllowRgb565.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Nullable because the Java getter may return null, in which case GetObject yields null.
	/// </summary>
	public global::Android.Graphics.Bitmap.Config? BitmapConfig {
		[Register ("getBitmapConfig", "()Landroid/graphics/Bitmap$Config;", "")]
		get
		{
			const string __id = "getBitmapConfig.()Landroid/graphics/Bitmap$Config;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher DecoderDispatcher {
		[Register ("getDecoderDispatcher", "()Lkotlinx/coroutines/CoroutineDispatcher;", "")]
		get
		{
			const string __id = "getDecoderDispatcher.()Lkotlinx/coroutines/CoroutineDispatcher;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The ! only silences the nullable-reference warning; it does not check the value, so
			// a null from Java would still come through.
			return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	public global::Coil.Request.CachePolicy DiskCachePolicy {
		[Register ("getDiskCachePolicy", "()Lcoil/request/CachePolicy;", "")]
		get
		{
			const string __id = "getDiskCachePolicy.()Lcoil/request/CachePolicy;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Coil.Request.CachePolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Error, Fallback and Placeholder each return a wrapper for the Drawable the Java object
	/// currently holds, or null when it holds none.
	/// </summary>
	public global::Android.Graphics.Drawables.Drawable? Error {
		[Register ("getError", "()Landroid/graphics/drawable/Drawable;", "")]
		get
		{
			const string __id = "getError.()Landroid/graphics/drawable/Drawable;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public global::Android.Graphics.Drawables.Drawable? Fallback {
		[Register ("getFallback", "()Landroid/graphics/drawable/Drawable;", "")]
		get
		{
			const string __id = "getFallback.()Landroid/graphics/drawable/Drawable;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher FetcherDispatcher {
		[Register ("getFetcherDispatcher", "()Lkotlinx/coroutines/CoroutineDispatcher;", "")]
		get
		{
			const string __id = "getFetcherDispatcher.()Lkotlinx/coroutines/CoroutineDispatcher;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// The four dispatcher getters differ only in the Java getter they call; each returns the
	/// dispatcher the Java object holds under that name.
	/// </summary>
	public global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher InterceptorDispatcher {
		[Register ("getInterceptorDispatcher", "()Lkotlinx/coroutines/CoroutineDispatcher;", "")]
		get
		{
			const string __id = "getInterceptorDispatcher.()Lkotlinx/coroutines/CoroutineDispatcher;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	public global::Coil.Request.CachePolicy MemoryCachePolicy {
		[Register ("getMemoryCachePolicy", "()Lcoil/request/CachePolicy;", "")]
		get
		{
			const string __id = "getMemoryCachePolicy.()Lcoil/request/CachePolicy;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Coil.Request.CachePolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	public global::Coil.Request.CachePolicy NetworkCachePolicy {
		[Register ("getNetworkCachePolicy", "()Lcoil/request/CachePolicy;", "")]
		get
		{
			const string __id = "getNetworkCachePolicy.()Lcoil/request/CachePolicy;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Coil.Request.CachePolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	public global::Android.Graphics.Drawables.Drawable? Placeholder {
		[Register ("getPlaceholder", "()Landroid/graphics/drawable/Drawable;", "")]
		get
		{
			const string __id = "getPlaceholder.()Landroid/graphics/drawable/Drawable;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Precision and the cache-policy getters map Java enum objects back to their C# wrappers
	/// through GetObject, taking over the local reference.
	/// </summary>
	public global::Coil.Size.Precision Precision {
		[Register ("getPrecision", "()Lcoil/size/Precision;", "")]
		get
		{
			const string __id = "getPrecision.()Lcoil/size/Precision;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Coil.Size.Precision> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	public global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher TransformationDispatcher {
		[Register ("getTransformationDispatcher", "()Lkotlinx/coroutines/CoroutineDispatcher;", "")]
		get
		{
			const string __id = "getTransformationDispatcher.()Lkotlinx/coroutines/CoroutineDispatcher;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// The returned object is exposed through the IFactory interface; GetObject finds or creates a
	/// managed wrapper for the Java object it refers to.
	/// </summary>
	public global::Coil.Transition.ITransition.IFactory TransitionFactory {
		[Register ("getTransitionFactory", "()Lcoil/transition/Transition$Factory;", "")]
		get
		{
			const string __id = "getTransitionFactory.()Lcoil/transition/Transition$Factory;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Coil.Transition.ITransition.IFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// All fifteen values must be supplied, with no defaults. To change one setting, read the
	/// others from this object's properties and pass them through unchanged. The result is whatever
	/// DefaultRequestOptions the Java copy method returns for this instance, wrapped for C#.
	/// </summary>
	[Register ("copy", "(Lkotlinx/coroutines/CoroutineDispatcher;Lkotlinx/coroutines/CoroutineDispatcher;Lkotlinx/coroutines/CoroutineDispatcher;Lkotlinx/coroutines/CoroutineDispatcher;Lcoil/transition/Transition$Factory;Lcoil/size/Precision;Landroid/graphics/Bitmap$Config;ZZLandroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;Lcoil/request/CachePolicy;Lcoil/request/CachePolicy;Lcoil/request/CachePolicy;)Lcoil/request/DefaultRequestOptions;", "")]
	public unsafe global::Coil.Request.DefaultRequestOptions? Copy (global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher? interceptorDispatcher, global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher? fetcherDispatcher, global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher? decoderDispatcher, global::Xamarin.KotlinX.Coroutines.CoroutineDispatcher? transformationDispatcher, global::Coil.Transition.ITransition.IFactory transitionFactory, global::Coil.Size.Precision? precision, global::Android.Graphics.Bitmap.Config? bitmapConfig, bool allowHardware, bool allowRgb565, global::Android.Graphics.Drawables.Drawable? placeholder, global::Android.Graphics.Drawables.Drawable? error, global::Android.Graphics.Drawables.Drawable? fallback, global::Coil.Request.CachePolicy memoryCachePolicy, global::Coil.Request.CachePolicy diskCachePolicy, global::Coil.Request.CachePolicy networkCachePolicy)
	{
		// Unlike constructor keys, method keys begin with the Java name, here copy. It is followed
		// by the same fifteen-parameter signature as the constructor plus the
		// DefaultRequestOptions return type.
		const string __id = "copy.(Lkotlinx/coroutines/CoroutineDispatcher;Lkotlinx/coroutines/CoroutineDispatcher;Lkotlinx/coroutines/CoroutineDispatcher;Lkotlinx/coroutines/CoroutineDispatcher;Lcoil/transition/Transition$Factory;Lcoil/size/Precision;Landroid/graphics/Bitmap$Config;ZZLandroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;Landroid/graphics/drawable/Drawable;Lcoil/request/CachePolicy;Lcoil/request/CachePolicy;Lcoil/request/CachePolicy;)Lcoil/request/DefaultRequestOptions;";

		try {
			// Filled slot for slot exactly as in the fifteen-argument constructor, so both must
			// change together if the signature changes.
			JniArgumentValue* __args = stackalloc JniArgumentValue [15];
			__args [0] = new JniArgumentValue ((interceptorDispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interceptorDispatcher).Handle);
			__args [1] = new JniArgumentValue ((fetcherDispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fetcherDispatcher).Handle);
			__args [2] = new JniArgumentValue ((decoderDispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) decoderDispatcher).Handle);
			__args [3] = new JniArgumentValue ((transformationDispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transformationDispatcher).Handle);
			__args [4] = new JniArgumentValue ((transitionFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transitionFactory).Handle);
			__args [5] = new JniArgumentValue ((precision == null) ? IntPtr.Zero : ((global::Java.Lang.Object) precision).Handle);
			__args [6] = new JniArgumentValue ((bitmapConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmapConfig).Handle);
			__args [7] = new JniArgumentValue (allowHardware);
			__args [8] = new JniArgumentValue (allowRgb565);
			__args [9] = new JniArgumentValue ((placeholder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placeholder).Handle);
			__args [10] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
			__args [11] = new JniArgumentValue ((fallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fallback).Handle);
			__args [12] = new JniArgumentValue ((memoryCachePolicy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) memoryCachePolicy).Handle);
			__args [13] = new JniArgumentValue ((diskCachePolicy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) diskCachePolicy).Handle);
			__args [14] = new JniArgumentValue ((networkCachePolicy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkCachePolicy).Handle);
			// The non-virtual call targets the copy method declared on this Java class, with this
			// object as receiver.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// Declared nullable: a null result from Java becomes null here. Otherwise the wrapper
			// takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Coil.Request.DefaultRequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Same reachability guard as in the constructor, covering the whole JNI call including
			// the wrapping of its result.
			global::System.GC.KeepAlive (interceptorDispatcher);
			global::System.GC.KeepAlive (fetcherDispatcher);
			global::System.GC.KeepAlive (decoderDispatcher);
			global::System.GC.KeepAlive (transformationDispatcher);
			global::System.GC.KeepAlive (transitionFactory);
			global::System.GC.KeepAlive (precision);
			global::System.GC.KeepAlive (bitmapConfig);
			global::System.GC.KeepAlive (placeholder);
			global::System.GC.KeepAlive (error);
			global::System.GC.KeepAlive (fallback);
			global::System.GC.KeepAlive (memoryCachePolicy);
			global::System.GC.KeepAlive (diskCachePolicy);
			global::System.GC.KeepAlive (networkCachePolicy);
		}
	}

}
