/*
 * Calls three static Java functions on UtilsKt that build a store or a store binder from a
 * lifecycle feature, an initial state, a coroutine scope and one or two Kotlin functions. Each
 * call turns only initialState into a new JNI local reference. The other arguments are already
 * Java peers and pass their existing handles, or a zero handle for null. The Java result is
 * wrapped as a Store or StoreBinder peer that owns the returned reference. The class holds no
 * state and is never constructed here.
 */
using Android.Runtime;
using Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle;
using Com.Syrelor.Kmm.Gaba.Base.Store;
using Java.Interop;
using System;
using Xamarin.KotlinX.Coroutines;


namespace Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle;

// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store.lifecycle']/class[@name='UtilsKt']"
[global::Android.Runtime.RegisterAttribute("com/syrelor/kmm/gaba/base/store/lifecycle/UtilsKt", DoNotGenerateAcw=true)]
public sealed class UtilsKt : global::Java.Lang.Object
{

	/// <summary>
	/// Lookup table for the UtilsKt Java class; the static calls below find their methods through
	/// its StaticMethods by name and signature.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/base/store/lifecycle/UtilsKt", typeof (UtilsKt));
	internal static new IntPtr class_ref {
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
	/// Only wraps an existing Java reference; the static methods need no instance.
	/// </summary>
	internal UtilsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store.lifecycle']/class[@name='UtilsKt']/method[@name='createStore' and count(parameter)=4]"
	[global::Android.Runtime.RegisterAttribute ("createStore", "(Lcom/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleGabaFeature;Ljava/lang/Object;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/store/Store;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"UiState extends com.syrelor.kmm.gaba.base.store.lifecycle.LifecycleUiState","State","OutputEvent","Input"})]
	public static unsafe global::Com.Syrelor.Kmm.Gaba.Base.Store.Store CreateStore (global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.ILifecycleGabaFeature? obj, global::Java.Lang.Object initialState, global::Xamarin.KotlinX.Coroutines.ICoroutineScope? scope, global::Kotlin.Jvm.Functions.IFunction1? block)
	{
		// initialState is the only argument given a fresh local reference, which the finally block
		// deletes.
		var __id_initialState = JNIEnv.ToLocalJniHandle (initialState);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// Interface arguments are cast to Java.Lang.Object to read their handle. An
			// implementation that is not a Java.Lang.Object therefore fails here with an
			// InvalidCastException, while a null one becomes Java null.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (__id_initialState);
			__args [2] = new JniArgumentValue (((global::Java.Lang.Object?) scope) == null ? IntPtr.Zero : ((global::Java.Lang.Object) scope).Handle);
			__args [3] = new JniArgumentValue (((global::Java.Lang.Object?) block) == null ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
			// A static call needs no receiver peer; the name-plus-signature string selects this
			// exact createStore.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createStore.(Lcom/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleGabaFeature;Ljava/lang/Object;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/store/Store;", __args);
			// TransferLocalRef lets the new Store peer take over the returned local reference, so
			// it is not deleted in the finally block.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Store.Store> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			JNIEnv.DeleteLocalRef (__id_initialState);
			// KeepAlive holds each managed argument until Java has returned, because only raw
			// handles were passed.
			global::System.GC.KeepAlive (obj);
			global::System.GC.KeepAlive (initialState);
			global::System.GC.KeepAlive (scope);
			global::System.GC.KeepAlive (block);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store.lifecycle']/class[@name='UtilsKt']/method[@name='createStoreBinder' and count(parameter)=4]"
	[global::Android.Runtime.RegisterAttribute ("createStoreBinder", "(Lcom/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleGabaFeature;Ljava/lang/Object;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/store/binder/StoreBinder;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"UiState extends com.syrelor.kmm.gaba.base.store.lifecycle.LifecycleUiState","State","OutputEvent","Input"})]
	public static unsafe global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.StoreBinder CreateStoreBinder (global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.ILifecycleGabaFeature? obj, global::Java.Lang.Object initialState, global::Xamarin.KotlinX.Coroutines.ICoroutineScope? scope, global::Kotlin.Jvm.Functions.IFunction1? block)
	{
		// Same argument handling as CreateStore, but the Java function returns a StoreBinder,
		// whose Store property gives access to a store.
		var native_initialState = JNIEnv.ToLocalJniHandle (initialState);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (native_initialState);
			__args [2] = new JniArgumentValue (((global::Java.Lang.Object?) scope) == null ? IntPtr.Zero : ((global::Java.Lang.Object) scope).Handle);
			// block is the single Kotlin function of this overload. The UiState type parameter is
			// declared to extend LifecycleUiState in Java, but nothing in C# checks that.
			__args [3] = new JniArgumentValue (((global::Java.Lang.Object?) block) == null ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
			// The signature key picks the four-argument createStoreBinder rather than the
			// five-argument one.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createStoreBinder.(Lcom/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleGabaFeature;Ljava/lang/Object;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/store/binder/StoreBinder;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.StoreBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			JNIEnv.DeleteLocalRef (native_initialState);
			global::System.GC.KeepAlive (obj);
			global::System.GC.KeepAlive (initialState);
			global::System.GC.KeepAlive (scope);
			global::System.GC.KeepAlive (block);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store.lifecycle']/class[@name='UtilsKt']/method[@name='createStoreBinder' and count(parameter)=5]"
	[global::Android.Runtime.RegisterAttribute ("createStoreBinder", "(Lcom/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleGabaFeature;Ljava/lang/Object;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/store/binder/StoreBinder;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"UiState extends com.syrelor.kmm.gaba.base.store.lifecycle.LifecycleUiState","UiOutputEvent","State","OutputEvent","Input"})]
	public static unsafe global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.StoreBinder CreateStoreBinder (global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.ILifecycleGabaFeature? obj, global::Java.Lang.Object initialState, global::Xamarin.KotlinX.Coroutines.ICoroutineScope? scope, global::Kotlin.Jvm.Functions.IFunction1? stateBlock, global::Kotlin.Jvm.Functions.IFunction1? eventBlock)
	{
		// This overload takes separate stateBlock and eventBlock functions instead of one block
		// and declares an extra UiOutputEvent type parameter; either function may be passed as
		// Java null.
		var native_initialState = JNIEnv.ToLocalJniHandle (initialState);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (native_initialState);
			__args [2] = new JniArgumentValue (((global::Java.Lang.Object?) scope) == null ? IntPtr.Zero : ((global::Java.Lang.Object) scope).Handle);
			__args [3] = new JniArgumentValue (((global::Java.Lang.Object?) stateBlock) == null ? IntPtr.Zero : ((global::Java.Lang.Object) stateBlock).Handle);
			__args [4] = new JniArgumentValue (((global::Java.Lang.Object?) eventBlock) == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventBlock).Handle);
			// The order of __args must match this five-argument signature, with stateBlock before
			// eventBlock.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createStoreBinder.(Lcom/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleGabaFeature;Ljava/lang/Object;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/store/binder/StoreBinder;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.StoreBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Frees only initialState's local reference, then keeps all five managed arguments
			// alive past the Java call.
			JNIEnv.DeleteLocalRef (native_initialState);
			global::System.GC.KeepAlive (obj);
			global::System.GC.KeepAlive (initialState);
			global::System.GC.KeepAlive (scope);
			global::System.GC.KeepAlive (stateBlock);
			global::System.GC.KeepAlive (eventBlock);
		}
	}
}
