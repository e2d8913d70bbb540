/*
 * Lets managed code call a Java object implementing the SimpleGabaFeature interface through JNI,
 * and lets Java call back into managed implementations. It offers the same doOnCancel,
 * initialInputs and reduce operations as GabaFeature. The constructor checks the handle against
 * SimpleGabaFeature, then keeps a global reference to the object's runtime class, which outbound
 * calls use to resolve and cache method IDs per instance. The inbound `n_…` callbacks, reached
 * through delegates cached by the static `Get…Handler` methods, cast the managed target to
 * IGabaFeature before forwarding. Dispose releases the class reference, which must stay valid
 * until then because every outbound lookup depends on it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Kmm.Gaba.Base.Feature {

	[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/feature/SimpleGabaFeature", DoNotGenerateAcw=true)]
	internal class ISimpleGabaFeatureInvoker : global::Java.Lang.Object, global::Com.Syrelor.Kmm.Gaba.Base.Feature.ISimpleGabaFeature {
		/// <summary>
		/// Class reference of SimpleGabaFeature, used only by Validate to test the incoming handle.
		/// </summary>
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Global reference to the wrapped object's concrete class, created in the constructor and
		/// deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Syrelor.Kmm.Gaba.Base.Feature.ISimpleGabaFeature? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.ISimpleGabaFeature> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument list, so a handle of the wrong type fails
		/// with InvalidCastException before the base class takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.syrelor.kmm.gaba.base.feature.SimpleGabaFeature'.");
			return handle;
		}

		/// <summary>
		/// Zeroing `class_ref` after deleting it lets a second Dispose skip the delete; the base
		/// call then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the class local reference to a global one, because a local reference is only
		/// valid during the current native call.
		/// </summary>
		public ISimpleGabaFeatureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/base/feature/SimpleGabaFeature", typeof (ISimpleGabaFeatureInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		static Delegate? cb_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_;
		IntPtr id_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_;
		/// <summary>
		/// Wraps the Java-owned handles without taking ownership, then calls DoOnCancel through the
		/// IGabaFeature interface on the managed object.
		/// </summary>
		static void n_DoOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scope, IntPtr native_state)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.ISimpleGabaFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scope = global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.ICoroutineScope> (native_scope, JniHandleOwnership.DoNotTransfer);
			var state = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_state, JniHandleOwnership.DoNotTransfer);
			((global::Com.Syrelor.Kmm.Gaba.Base.Feature.IGabaFeature) __this).DoOnCancel (scope!, state);
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Builds the marshalling delegate once and caches it in a static field that keeps it
		/// referenced for native callers.
		/// </summary>
		static Delegate GetDoOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_Handler ()
		{
			if (cb_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_ == null)
				cb_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DoOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_);
			return cb_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_;
		}

		public unsafe void DoOnCancel (global::Xamarin.KotlinX.Coroutines.ICoroutineScope scope, global::Java.Lang.Object state)
		{
			// The ID is resolved against `class_ref`, the concrete class, and cached in this
			// instance after the first call.
			if (id_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_ == IntPtr.Zero)
				id_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "doOnCancel", "(Lkotlinx/coroutines/CoroutineScope;Ljava/lang/Object;)V");
			IntPtr native_state = JNIEnv.ToLocalJniHandle (state);
			JValue* __args = stackalloc JValue [2];
			// Uses the scope wrapper's own handle directly, so it needs no cleanup; only
			// `native_state` is a new local reference.
			__args [0] = new JValue (scope == null ? IntPtr.Zero : ((global::Java.Lang.Object) scope).Handle);
			__args [1] = new JValue (native_state);
			JNIEnv.CallVoidMethod (Handle, id_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_state);
		}

		static Delegate? cb_initialInputs_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetInitialInputs_Ljava_lang_Object_Handler ()
		{
			if (cb_initialInputs_Ljava_lang_Object_ == null)
				cb_initialInputs_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InitialInputs_Ljava_lang_Object_);
			return cb_initialInputs_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed path for initialInputs: the managed list result is converted to a local
		/// reference, which Java receives as its return value.
		/// </summary>
		static IntPtr n_InitialInputs_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.ISimpleGabaFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var state = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_state, JniHandleOwnership.DoNotTransfer);
			// The target is cast to IGabaFeature, so the call resolves to that interface's
			// InitialInputs member on the managed object.
			return global::Android.Runtime.JavaList.ToLocalJniHandle (((global::Com.Syrelor.Kmm.Gaba.Base.Feature.IGabaFeature) __this).InitialInputs (state!));
		}
#pragma warning restore 0169

		IntPtr id_initialInputs_Ljava_lang_Object_;
		public unsafe global::System.Collections.IList InitialInputs (global::Java.Lang.Object state)
		{
			if (id_initialInputs_Ljava_lang_Object_ == IntPtr.Zero)
				id_initialInputs_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "initialInputs", "(Ljava/lang/Object;)Ljava/util/List;");
			IntPtr native_state = JNIEnv.ToLocalJniHandle (state);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_state);
			// The list wrapper takes over the returned local reference, so only `native_state` is
			// deleted afterwards.
			var __rm = global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_initialInputs_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef) !;
			JNIEnv.DeleteLocalRef (native_state);
			return __rm;
		}

		static Delegate? cb_reduce_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetReduce_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_reduce_Ljava_lang_Object_Ljava_lang_Object_ == null)
				cb_reduce_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Reduce_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_reduce_Ljava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed path for reduce: both arguments are wrapped without ownership, and the
		/// result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Reduce_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state, IntPtr native_input)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.ISimpleGabaFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var state = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_state, JniHandleOwnership.DoNotTransfer);
			var input = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_input, JniHandleOwnership.DoNotTransfer);
			// As in the other callbacks, dispatch goes through the IGabaFeature interface.
			return JNIEnv.ToLocalJniHandle (((global::Com.Syrelor.Kmm.Gaba.Base.Feature.IGabaFeature) __this).Reduce (state!, input!));
		}
#pragma warning restore 0169

		IntPtr id_reduce_Ljava_lang_Object_Ljava_lang_Object_;
		public unsafe global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 Reduce (global::Java.Lang.Object state, global::Java.Lang.Object input)
		{
			// The lookup uses the name "reduce" with a signature that returns Next3, and the ID is
			// cached for later calls on this instance.
			if (id_reduce_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_reduce_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "reduce", "(Ljava/lang/Object;Ljava/lang/Object;)Lcom/syrelor/kmm/gaba/base/next3/Next3;");
			IntPtr native_state = JNIEnv.ToLocalJniHandle (state);
			IntPtr native_input = JNIEnv.ToLocalJniHandle (input);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_state);
			__args [1] = new JValue (native_input);
			// The Next3 wrapper takes ownership of the returned local reference; the two argument
			// references are deleted next.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3> (JNIEnv.CallObjectMethod  (Handle, id_reduce_Ljava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef) !;
			JNIEnv.DeleteLocalRef (native_state);
			JNIEnv.DeleteLocalRef (native_input);
			return __rm;
		}

	}
}
