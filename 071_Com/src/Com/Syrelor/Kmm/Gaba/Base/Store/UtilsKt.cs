/*
 * Calls two static Java functions, createStore and createStoreBinder, each in a four-argument and
 * a five-argument form, and wraps the object each one returns. Every method follows the same path.
 * It turns initialState into a temporary local reference and passes the other arguments as the
 * handles they already hold, or zero when null. It then invokes the static method through _members
 * by its name-and-signature key and gives the returned reference to a managed wrapper. The finally
 * block frees the temporary reference and keeps every argument reachable until the call is over.
 * The five-argument forms take separate stateBlock and eventBlock functions instead of one block.
 */
#pragma warning disable 1591

using System;

namespace Com.Syrelor.Kmm.Gaba.Base.Store {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store']/class[@name='UtilsKt']"
	[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/store/UtilsKt", DoNotGenerateAcw=true)]
	public sealed partial class UtilsKt : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class whose static methods the four calls below invoke.
		/// </summary>
		internal static new nint class_ref {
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
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so instances come only from Java handles; the methods here are all static and
		/// need no instance.
		/// </summary>
		internal UtilsKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Its StaticMethods member resolves each overload below by its key and invokes it on this
		/// Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/syrelor/kmm/gaba/base/store/UtilsKt", typeof (UtilsKt));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store']/class[@name='UtilsKt']/method[@name='createStore' and count(parameter)=4 and parameter[1][@type='com.syrelor.kmm.gaba.base.feature.SimpleGabaFeature'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='kotlinx.coroutines.CoroutineScope'] and parameter[4][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("createStore", "(Lcom/syrelor/kmm/gaba/base/feature/SimpleGabaFeature;Ljava/lang/Object;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/store/Store;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"UiState","State","OutputEvent","Input"})]
		unsafe public static global::Com.Syrelor.Kmm.Gaba.Base.Store.Store CreateStore (global::Com.Syrelor.Kmm.Gaba.Base.Feature.ISimpleGabaFeature? obj, global::Java.Lang.Object initialState, global::Xamarin.KotlinX.Coroutines.ICoroutineScope? scope, global::Kotlin.Jvm.Functions.IFunction1? block)
		{
			// initialState is the only argument converted into a new local reference. The other
			// arguments pass the handles their wrappers already own, and those are not deleted
			// here.
			nint native_initialState = global::Android.Runtime.JNIEnv.ToLocalJniHandle (initialState);
			try {
				// Four slots in the order of the JNI signature: feature, initial state, scope,
				// block. Putting them in a different order would hand Java objects of the wrong
				// type.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// A null feature becomes a zero handle, which reaches Java as null. A non-null
				// feature is cast to Java.Lang.Object to read its Handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_initialState);
				// scope and block follow the same rule: zero when null, otherwise their existing
				// handle.
				__args [2] = new global::Java.Interop.JniArgumentValue ((scope == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) scope).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((block == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
				// The key joins the Java name with the full JNI signature. Here the signature has
				// a single Function1 and returns a Store, which separates this overload from the
				// five-argument one.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createStore.(Lcom/syrelor/kmm/gaba/base/feature/SimpleGabaFeature;Ljava/lang/Object;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/store/Store;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which takes
				// ownership of it, so it is not deleted in finally. The ! only silences the
				// nullable warning and adds no runtime check.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Store.Store> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the reference made from initialState is freed here. KeepAlive keeps each
				// argument's managed wrapper alive until this point, so none is finalized while
				// Java still uses its handle.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_initialState);
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (initialState);
				global::System.GC.KeepAlive (scope);
				global::System.GC.KeepAlive (block);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store']/class[@name='UtilsKt']/method[@name='createStore' and count(parameter)=5 and parameter[1][@type='com.syrelor.kmm.gaba.base.feature.SimpleGabaFeature'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='kotlinx.coroutines.CoroutineScope'] and parameter[4][@type='kotlin.jvm.functions.Function1'] and parameter[5][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("createStore", "(Lcom/syrelor/kmm/gaba/base/feature/SimpleGabaFeature;Ljava/lang/Object;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/store/Store;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"UiState","UiOutputEvent","State","OutputEvent","Input"})]
		unsafe public static global::Com.Syrelor.Kmm.Gaba.Base.Store.Store CreateStore (global::Com.Syrelor.Kmm.Gaba.Base.Feature.ISimpleGabaFeature? obj, global::Java.Lang.Object initialState, global::Xamarin.KotlinX.Coroutines.ICoroutineScope? scope, global::Kotlin.Jvm.Functions.IFunction1? stateBlock, global::Kotlin.Jvm.Functions.IFunction1? eventBlock)
		{
			// As in the four-argument form, only initialState gets a fresh local reference that
			// this method must free.
			nint native_initialState = global::Android.Runtime.JNIEnv.ToLocalJniHandle (initialState);
			try {
				// Five slots in signature order: feature, initial state, scope, stateBlock,
				// eventBlock.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_initialState);
				__args [2] = new global::Java.Interop.JniArgumentValue ((scope == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) scope).Handle);
				// stateBlock and eventBlock both have the type Function1, so only their slot
				// positions tell Java which is which; swapping them compiles but sends each
				// function into the other's parameter.
				__args [3] = new global::Java.Interop.JniArgumentValue ((stateBlock == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) stateBlock).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((eventBlock == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) eventBlock).Handle);
				// The signature with two Function1 parameters selects the five-argument
				// createStore on the Java side.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createStore.(Lcom/syrelor/kmm/gaba/base/feature/SimpleGabaFeature;Ljava/lang/Object;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/store/Store;", __args);
				// The new Store wrapper owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Store.Store> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both function arguments are also kept alive, not just the ones from the
				// four-argument form.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_initialState);
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (initialState);
				global::System.GC.KeepAlive (scope);
				global::System.GC.KeepAlive (stateBlock);
				global::System.GC.KeepAlive (eventBlock);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store']/class[@name='UtilsKt']/method[@name='createStoreBinder' and count(parameter)=4 and parameter[1][@type='com.syrelor.kmm.gaba.base.feature.SimpleGabaFeature'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='kotlinx.coroutines.CoroutineScope'] and parameter[4][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("createStoreBinder", "(Lcom/syrelor/kmm/gaba/base/feature/SimpleGabaFeature;Ljava/lang/Object;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/store/binder/StoreBinder;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"UiState","State","OutputEvent","Input"})]
		unsafe public static global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.StoreBinder CreateStoreBinder (global::Com.Syrelor.Kmm.Gaba.Base.Feature.ISimpleGabaFeature? obj, global::Java.Lang.Object initialState, global::Xamarin.KotlinX.Coroutines.ICoroutineScope? scope, global::Kotlin.Jvm.Functions.IFunction1? block)
		{
			// Same argument handling as CreateStore; only the Java method called and the wrapper
			// type returned differ.
			nint native_initialState = global::Android.Runtime.JNIEnv.ToLocalJniHandle (initialState);
			try {
				// Four slots: feature, initial state, scope, block, matching the createStoreBinder
				// signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_initialState);
				__args [2] = new global::Java.Interop.JniArgumentValue ((scope == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) scope).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((block == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
				// The signature returns a StoreBinder, and the key must name createStoreBinder
				// with that return type, or the lookup fails.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createStoreBinder.(Lcom/syrelor/kmm/gaba/base/feature/SimpleGabaFeature;Ljava/lang/Object;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/store/binder/StoreBinder;", __args);
				// Wraps the result as a StoreBinder, and the wrapper takes ownership of the local
				// reference returned by the call.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.StoreBinder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the temporary initialState reference whether or not the Java call threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_initialState);
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (initialState);
				global::System.GC.KeepAlive (scope);
				global::System.GC.KeepAlive (block);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store']/class[@name='UtilsKt']/method[@name='createStoreBinder' and count(parameter)=5 and parameter[1][@type='com.syrelor.kmm.gaba.base.feature.SimpleGabaFeature'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='kotlinx.coroutines.CoroutineScope'] and parameter[4][@type='kotlin.jvm.functions.Function1'] and parameter[5][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("createStoreBinder", "(Lcom/syrelor/kmm/gaba/base/feature/SimpleGabaFeature;Ljava/lang/Object;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/store/binder/StoreBinder;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"UiState","UiOutputEvent","State","OutputEvent","Input"})]
		unsafe public static global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.StoreBinder CreateStoreBinder (global::Com.Syrelor.Kmm.Gaba.Base.Feature.ISimpleGabaFeature? obj, global::Java.Lang.Object initialState, global::Xamarin.KotlinX.Coroutines.ICoroutineScope? scope, global::Kotlin.Jvm.Functions.IFunction1? stateBlock, global::Kotlin.Jvm.Functions.IFunction1? eventBlock)
		{
			// Local reference for initialState, released in finally once the call completes.
			nint native_initialState = global::Android.Runtime.JNIEnv.ToLocalJniHandle (initialState);
			try {
				// Five slots in the order of the five-argument createStoreBinder signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_initialState);
				__args [2] = new global::Java.Interop.JniArgumentValue ((scope == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) scope).Handle);
				// Here too, stateBlock must precede eventBlock to match the parameter order Java
				// expects.
				__args [3] = new global::Java.Interop.JniArgumentValue ((stateBlock == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) stateBlock).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((eventBlock == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) eventBlock).Handle);
				// Picks the createStoreBinder overload with two Function1 parameters through the
				// full signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createStoreBinder.(Lcom/syrelor/kmm/gaba/base/feature/SimpleGabaFeature;Ljava/lang/Object;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/kmm/gaba/base/store/binder/StoreBinder;", __args);
				// The wrapper takes over the returned local reference, so nothing here deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.StoreBinder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases only the reference created for initialState. The argument wrappers stay
				// reachable until the Java call has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_initialState);
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (initialState);
				global::System.GC.KeepAlive (scope);
				global::System.GC.KeepAlive (stateBlock);
				global::System.GC.KeepAlive (eventBlock);
			}
		}

	}
}

#pragma warning restore 1591
