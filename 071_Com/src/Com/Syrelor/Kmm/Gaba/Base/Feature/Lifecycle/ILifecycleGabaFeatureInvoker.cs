/*
 * Wraps a Java object that implements the lifecycle feature interface so managed code can call its
 * four methods over JNI, and provides static n_ callbacks through which Java calls reach a managed
 * implementation. The constructor checks the handle's type, then keeps a global reference to the
 * object's runtime class. Each outgoing call looks up its method ID against that class on first
 * use and caches it per instance. It then turns managed arguments into local references, passes
 * them in a stack array, wraps the result and deletes the temporaries. Dispose releases the class
 * reference, so after it method IDs have no class to be resolved against.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Com.Syrelor.Kmm.Gaba.Base.Next3;
using Java.Interop;

namespace Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle {

	[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleGabaFeature", DoNotGenerateAcw=true)]
	internal class ILifecycleGabaFeatureInvoker : global::Java.Lang.Object, global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.ILifecycleGabaFeature {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not to the interface
		/// class. It is set in the constructor, used for method lookups and as ThresholdClass, and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, read from _members; Validate tests instances
		/// against this, not against class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class held in class_ref rather than the interface class, so it reads
		/// zero once Dispose has run.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Maps a raw handle to an ILifecycleGabaFeature peer through Java.Lang.Object.GetObject;
		/// transfer decides who owns the reference afterwards.
		/// </summary>
		public static new global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.ILifecycleGabaFeature GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.ILifecycleGabaFeature> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a handle to an object that does not
		/// implement the interface throws InvalidCastException before any peer state exists. The
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				        JNIEnv.GetClassNameFromInstance (handle), "com.syrelor.kmm.gaba.base.feature.lifecycle.LifecycleGabaFeature"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes the field, so a second Dispose skips
		/// the delete instead of freeing the same reference twice; base cleanup runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that would end with the current JNI frame. It
		/// is promoted to a global one kept in class_ref, and the local copy is freed at once.
		/// </summary>
		public ILifecycleGabaFeatureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of reduceLifecycleInput, shared by all instances.
		/// The id_ field beside it caches the method ID per instance for the managed-to-Java path
		/// and stays zero until the first call.
		/// </summary>
		static Delegate cb_reduceLifecycleInput_Ljava_lang_Object_Lcom_syrelor_kmm_gaba_base_feature_lifecycle_LifecycleInput_;
		IntPtr id_reduceLifecycleInput_Ljava_lang_Object_Lcom_syrelor_kmm_gaba_base_feature_lifecycle_LifecycleInput_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native delegate on the first request and returns the cached one on later
		/// requests.
		/// </summary>
		static Delegate GetReduceLifecycleInput_Ljava_lang_Object_Lcom_syrelor_kmm_gaba_base_feature_lifecycle_LifecycleInput_Handler ()
		{
			if (cb_reduceLifecycleInput_Ljava_lang_Object_Lcom_syrelor_kmm_gaba_base_feature_lifecycle_LifecycleInput_ == null)
				cb_reduceLifecycleInput_Ljava_lang_Object_Lcom_syrelor_kmm_gaba_base_feature_lifecycle_LifecycleInput_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ReduceLifecycleInput_Ljava_lang_Object_Lcom_syrelor_kmm_gaba_base_feature_lifecycle_LifecycleInput_);
			return cb_reduceLifecycleInput_Ljava_lang_Object_Lcom_syrelor_kmm_gaba_base_feature_lifecycle_LifecycleInput_;
		}

		/// <summary>
		/// Entry point for calls from Java. It wraps the incoming handles without taking ownership,
		/// since JNI owns these local references, and runs the managed ReduceLifecycleInput. It
		/// then returns a new local reference to the result for JNI to hand back.
		/// </summary>
		static IntPtr n_ReduceLifecycleInput_Ljava_lang_Object_Lcom_syrelor_kmm_gaba_base_feature_lifecycle_LifecycleInput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state, IntPtr native_input)
		{
			global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.ILifecycleGabaFeature __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.ILifecycleGabaFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? state = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_state, JniHandleOwnership.DoNotTransfer);
			global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.LifecycleInput? input = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.LifecycleInput> (native_input, JniHandleOwnership.DoNotTransfer);
			global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 __ret = __this.ReduceLifecycleInput (state!, input!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		public unsafe global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 ReduceLifecycleInput (global::Java.Lang.Object? state, global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.LifecycleInput? input)
		{
			// On the first call the ID is found by name and signature on class_ref and kept; later
			// calls skip the lookup.
			if (id_reduceLifecycleInput_Ljava_lang_Object_Lcom_syrelor_kmm_gaba_base_feature_lifecycle_LifecycleInput_ == IntPtr.Zero)
				id_reduceLifecycleInput_Ljava_lang_Object_Lcom_syrelor_kmm_gaba_base_feature_lifecycle_LifecycleInput_ = JNIEnv.GetMethodID (class_ref, "reduceLifecycleInput", "(Ljava/lang/Object;Lcom/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleInput;)Lcom/syrelor/kmm/gaba/base/next3/Next3;");
			// Only state becomes a new local reference; input goes in through its own handle via
			// JValue, so only native_state is deleted after the call.
			IntPtr native_state = JNIEnv.ToLocalJniHandle (state);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_state);
			__args [1] = new JValue (input);
			// TransferLocalRef lets the Next3 wrapper take over the local reference JNI returned,
			// so no separate delete is needed for it.
			global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 __ret = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_reduceLifecycleInput_Ljava_lang_Object_Lcom_syrelor_kmm_gaba_base_feature_lifecycle_LifecycleInput_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_state);
			return __ret;
		}

		static Delegate cb_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_;
		IntPtr id_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetDoOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_Handler ()
		{
			if (cb_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_ == null)
				cb_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DoOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_);
			return cb_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_;
		}

		/// <summary>
		/// Same inbound pattern as the reduce callback, with no result to return.
		/// </summary>
		static void n_DoOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scope, IntPtr native_state)
		{
			global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.ILifecycleGabaFeature __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.ILifecycleGabaFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Xamarin.KotlinX.Coroutines.ICoroutineScope? scope = global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.ICoroutineScope> (native_scope, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? state = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.DoOnCancel (scope!, state!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors ReduceLifecycleInput: scope is passed by its handle, while state becomes a
		/// temporary local reference that is deleted once the void call returns.
		/// </summary>
		public unsafe void DoOnCancel (global::Xamarin.KotlinX.Coroutines.ICoroutineScope scope, global::Java.Lang.Object? state)
		{
			if (id_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_ == IntPtr.Zero)
				id_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "doOnCancel", "(Lkotlinx/coroutines/CoroutineScope;Ljava/lang/Object;)V");
			IntPtr native_state = JNIEnv.ToLocalJniHandle (state);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (scope);
			__args [1] = new JValue (native_state);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_state);
		}

		static Delegate cb_initialInputs_Ljava_lang_Object_;
		IntPtr id_initialInputs_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetInitialInputs_Ljava_lang_Object_Handler ()
		{
			if (cb_initialInputs_Ljava_lang_Object_ == null)
				cb_initialInputs_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InitialInputs_Ljava_lang_Object_);
			return cb_initialInputs_Ljava_lang_Object_;
		}

		/// <summary>
		/// The managed result, which may be null, is converted back to a Java list reference by
		/// JavaList.ToLocalJniHandle before it goes back to JNI.
		/// </summary>
		static IntPtr n_InitialInputs_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.ILifecycleGabaFeature __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.ILifecycleGabaFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? state = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_state, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList? __ret = __this.InitialInputs (state);
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The returned java.util.List is wrapped as an IList by JavaList.FromJniHandle, which
		/// takes over the returned local reference. The temporary for state is deleted afterwards.
		/// </summary>
		public unsafe global::System.Collections.IList InitialInputs (global::Java.Lang.Object? state)
		{
			if (id_initialInputs_Ljava_lang_Object_ == IntPtr.Zero)
				id_initialInputs_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "initialInputs", "(Ljava/lang/Object;)Ljava/util/List;");
			IntPtr native_state = JNIEnv.ToLocalJniHandle (state);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_state);
			global::System.Collections.IList __ret = global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_initialInputs_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_state);
			return __ret;
		}

		static Delegate cb_reduce_Ljava_lang_Object_Ljava_lang_Object_;
		IntPtr id_reduce_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetReduce_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_reduce_Ljava_lang_Object_Ljava_lang_Object_ == null)
				cb_reduce_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Reduce_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_reduce_Ljava_lang_Object_Ljava_lang_Object_;
		}

		static IntPtr n_Reduce_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state, IntPtr native_input)
		{
			global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.ILifecycleGabaFeature __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.ILifecycleGabaFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? state = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_state, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? input = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_input, JniHandleOwnership.DoNotTransfer);
			global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 __ret = __this.Reduce (state!, input!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Both arguments are plain objects here, so both become temporary local references and
		/// both are deleted after the call, unlike ReduceLifecycleInput where input is not.
		/// </summary>
		public unsafe global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 Reduce (global::Java.Lang.Object? state, global::Java.Lang.Object? input)
		{
			if (id_reduce_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_reduce_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "reduce", "(Ljava/lang/Object;Ljava/lang/Object;)Lcom/syrelor/kmm/gaba/base/next3/Next3;");
			IntPtr native_state = JNIEnv.ToLocalJniHandle (state);
			IntPtr native_input = JNIEnv.ToLocalJniHandle (input);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_state);
			__args [1] = new JValue (native_input);
			global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3 __ret = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Next3.Next3> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_reduce_Ljava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_state);
			JNIEnv.DeleteLocalRef (native_input);
			return __ret;
		}

		/// <summary>
		/// Peer members bound to the Java interface name; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleGabaFeature", typeof (ILifecycleGabaFeatureInvoker));

	}
}
