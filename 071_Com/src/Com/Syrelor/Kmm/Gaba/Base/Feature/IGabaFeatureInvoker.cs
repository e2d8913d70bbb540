/*
 * Lets a Java object implementing the GabaFeature interface be used from managed code, and lets
 * Java call into managed implementations of the same interface. For managed-to-Java calls, the
 * constructor first checks the handle's type, then keeps a global reference to the object's
 * runtime class. Each method looks up its JNI method ID against that class once and caches it per
 * instance. For Java-to-managed calls, static `Get…Handler` methods build and cache delegates to
 * the `n_…` callbacks. Each callback wraps the incoming handles without taking ownership and
 * forwards the call to the managed object behind `native__this`. Dispose releases the global class
 * reference before the base cleanup runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Kmm.Gaba.Base.Feature {

	[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/feature/GabaFeature", DoNotGenerateAcw=true)]
	internal class IGabaFeatureInvoker : global::Java.Lang.Object, global::Com.Syrelor.Kmm.Gaba.Base.Feature.IGabaFeature {
		/// <summary>
		/// Reference to the GabaFeature interface class itself, used only for the instance-of
		/// check; `class_ref` instead holds the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Global reference owned by this instance; zero before construction and after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Syrelor.Kmm.Gaba.Base.Feature.IGabaFeature? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.IGabaFeature> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement
		/// GabaFeature throws InvalidCastException before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.syrelor.kmm.gaba.base.feature.GabaFeature'.");
			return handle;
		}

		/// <summary>
		/// Frees the class reference and zeroes it, so repeated Dispose calls do not delete it
		/// twice, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that lives only for this native frame; a global
		/// copy is kept for later method-ID lookups and the local one is freed at once.
		/// </summary>
		public IGabaFeatureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/base/feature/GabaFeature", typeof (IGabaFeatureInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// The cached callback delegate is static and shared by all instances; the method ID is per
		/// instance because it is resolved against that instance's `class_ref`.
		/// </summary>
		static Delegate? cb_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_;
		IntPtr id_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_;
		/// <summary>
		/// Entry point when Java calls doOnCancel on a managed implementation. All handles use
		/// DoNotTransfer because the JNI caller still owns them.
		/// </summary>
		static void n_DoOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scope, IntPtr native_state)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.IGabaFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scope = global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.ICoroutineScope> (native_scope, JniHandleOwnership.DoNotTransfer);
			var state = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.DoOnCancel (scope!, state);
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
		/// Creates the delegate on first request and stores it in a static field, so it stays
		/// referenced while native code can call it.
		/// </summary>
		static Delegate GetDoOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_Handler ()
		{
			if (cb_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_ == null)
				cb_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DoOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_);
			return cb_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_;
		}

		public unsafe void DoOnCancel (global::Xamarin.KotlinX.Coroutines.ICoroutineScope scope, global::Java.Lang.Object state)
		{
			// A zero ID means the method has not been looked up yet; later calls reuse the cached
			// value.
			if (id_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_ == IntPtr.Zero)
				id_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "doOnCancel", "(Lkotlinx/coroutines/CoroutineScope;Ljava/lang/Object;)V");
			IntPtr native_state = JNIEnv.ToLocalJniHandle (state);
			JValue* __args = stackalloc JValue [2];
			// `scope` is passed by the handle of its existing wrapper, so no new reference is
			// created and only `native_state` is deleted afterwards.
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
		/// Turns the managed IList result into a local reference, which becomes the Java caller's
		/// return value.
		/// </summary>
		static IntPtr n_InitialInputs_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.IGabaFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var state = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_state, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.InitialInputs (state!));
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
			// The returned java.util.List is wrapped as an IList that takes over its local
			// reference, so only the argument reference is deleted here.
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
		/// Forwards Java's reduce call to the managed implementation and hands the result back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_Reduce_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state, IntPtr native_input)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.IGabaFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var state = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_state, JniHandleOwnership.DoNotTransfer);
			var input = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_input, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Reduce (state!, input!));
		}
#pragma warning restore 0169

		IntPtr id_reduce_Ljava_lang_Object_Ljava_lang_Object_;
		public unsafe global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 Reduce (global::Java.Lang.Object state, global::Java.Lang.Object input)
		{
			// The signature here names Next3 as the return type, so GetMethodID resolves the
			// method that returns that type.
			if (id_reduce_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_reduce_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "reduce", "(Ljava/lang/Object;Ljava/lang/Object;)Lcom/syrelor/kmm/gaba/base/next3/Next3;");
			IntPtr native_state = JNIEnv.ToLocalJniHandle (state);
			IntPtr native_input = JNIEnv.ToLocalJniHandle (input);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_state);
			__args [1] = new JValue (native_input);
			// Wraps the returned Next3 with TransferLocalRef, then deletes the two argument
			// references before returning.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3> (JNIEnv.CallObjectMethod  (Handle, id_reduce_Ljava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef) !;
			JNIEnv.DeleteLocalRef (native_state);
			JNIEnv.DeleteLocalRef (native_input);
			return __rm;
		}

	}
}
