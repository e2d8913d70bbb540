/*
 * Exposes two Java methods that connect one binder to another, one for output events and one for
 * state, and lets a C# subclass override them so that Java calls reach the C# version. Calls from
 * C# pack the arguments as raw handles and invoke the Java method virtually through _members.
 * Calls from Java arrive through a native callback that a handler method builds on first use and
 * caches in a static field. That callback turns the incoming handles back into managed peers and
 * calls the virtual C# method. The Java generic parameters are erased, so sources and mappers are
 * plain GabaBinder and IFunction1 values.
 */
using System;
using Android.Runtime;
using Com.Syrelor.Kmm.Gaba.Base.Store;
using Java.Interop;
using Xamarin.KotlinX.Coroutines;

namespace Com.Syrelor.Kmm.Gaba.Base.Store.Binder;

// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store.binder']/class[@name='GabaBinder']"
[global::Android.Runtime.RegisterAttribute ("com/syrelor/kmm/gaba/base/store/binder/GabaBinder", DoNotGenerateAcw=true)]
[global::Java.Interop.JavaTypeParameters (new string [] {"State","OutputEvent","Input"})]
public abstract class GabaBinder : global::Java.Lang.Object {
	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store.binder']/class[@name='GabaBinder']/method[@name='observeEventsFrom' and count(parameter)=2 and parameter[1][@type='com.syrelor.kmm.gaba.base.store.binder.GabaBinder'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
	[global::Android.Runtime.RegisterAttribute ("observeEventsFrom", "(Lcom/syrelor/kmm/gaba/base/store/binder/GabaBinder;Lkotlin/jvm/functions/Function1;)V", "GetObserveEventsFrom_Lcom_syrelor_kmm_gaba_base_store_binder_GabaBinder_Lkotlin_jvm_functions_Function1_Handler")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"OutputEvent1"})]
	unsafe public virtual void ObserveEventsFrom (global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.GabaBinder? source, global::Kotlin.Jvm.Functions.IFunction1? observerMapper)
	{
		// A null source or mapper is passed to Java as a zero handle, meaning Java null. No local
		// references are created, so the finally block only keeps the arguments alive.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : source.Handle);
			__args [1] = new JniArgumentValue ((observerMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observerMapper).Handle);
			// Virtual invocation lets Java dispatch to an override of observeEventsFrom in the
			// object's actual class.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("observeEventsFrom.(Lcom/syrelor/kmm/gaba/base/store/binder/GabaBinder;Lkotlin/jvm/functions/Function1;)V", this, __args);
		} finally {
			// Keeps the managed objects alive until Java has returned, since only their handles
			// were passed.
			global::System.GC.KeepAlive (source);
			global::System.GC.KeepAlive (observerMapper);
		}
	}

	// Cached JNI callback for observeEventsFrom, created on first request by the handler below.
	private static Delegate? cb_observeEventsFrom_Lcom_syrelor_kmm_gaba_base_store_binder_GabaBinder_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
	// Returns the callback for the runtime to register; its name matches the connector string in
	// the RegisterAttribute on ObserveEventsFrom.
	static Delegate GetObserveEventsFrom_Lcom_syrelor_kmm_gaba_base_store_binder_GabaBinder_Lkotlin_jvm_functions_Function1_Handler ()
	{
		// The delegate is built once and reused; JNINativeWrapper.CreateDelegate wraps the static
		// method so native code can call it.
		if (cb_observeEventsFrom_Lcom_syrelor_kmm_gaba_base_store_binder_GabaBinder_Lkotlin_jvm_functions_Function1_ == null)
			cb_observeEventsFrom_Lcom_syrelor_kmm_gaba_base_store_binder_GabaBinder_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ObserveEventsFrom_Lcom_syrelor_kmm_gaba_base_store_binder_GabaBinder_Lkotlin_jvm_functions_Function1_);
		return cb_observeEventsFrom_Lcom_syrelor_kmm_gaba_base_store_binder_GabaBinder_Lkotlin_jvm_functions_Function1_;
	}

	// Entry point for calls from Java. The arguments are references owned by the Java caller, so
	// DoNotTransfer wraps them without taking ownership. The call then goes to the possibly
	// overridden C# method.
	static void n_ObserveEventsFrom_Lcom_syrelor_kmm_gaba_base_store_binder_GabaBinder_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_observerMapper)
	{
		global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.GabaBinder __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.GabaBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.GabaBinder? source = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.GabaBinder> (native_source, JniHandleOwnership.DoNotTransfer);
		global::Kotlin.Jvm.Functions.IFunction1? observerMapper = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (native_observerMapper, JniHandleOwnership.DoNotTransfer);
		__this.ObserveEventsFrom (source, observerMapper);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store.binder']/class[@name='GabaBinder']/method[@name='observeStateFrom' and count(parameter)=3 and parameter[1][@type='com.syrelor.kmm.gaba.base.store.binder.GabaBinder'] and parameter[2][@type='kotlin.jvm.functions.Function1'] and parameter[3][@type='kotlin.jvm.functions.Function1']]"
	[global::Android.Runtime.RegisterAttribute ("observeStateFrom", "(Lcom/syrelor/kmm/gaba/base/store/binder/GabaBinder;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V", "GetObserveStateFrom_Lcom_syrelor_kmm_gaba_base_store_binder_GabaBinder_Lkotlin_jvm_functions_Function1_Lkotlin_jvm_functions_Function1_Handler")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"State1"})]
	unsafe public virtual void ObserveStateFrom (global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.GabaBinder? source, global::Kotlin.Jvm.Functions.IFunction1? observeBy, global::Kotlin.Jvm.Functions.IFunction1? observerMapper)
	{
		// Same packing as ObserveEventsFrom but with three handles; observeBy and observerMapper
		// are separate Kotlin one-argument functions, and either may be passed as Java null.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : source.Handle);
			__args [1] = new JniArgumentValue ((observeBy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observeBy).Handle);
			__args [2] = new JniArgumentValue ((observerMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observerMapper).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("observeStateFrom.(Lcom/syrelor/kmm/gaba/base/store/binder/GabaBinder;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (source);
			global::System.GC.KeepAlive (observeBy);
			global::System.GC.KeepAlive (observerMapper);
		}
	}

	// Cached callback for observeStateFrom, built the same way as the one for observeEventsFrom.
	private static Delegate? cb_observeStateFrom_Lcom_syrelor_kmm_gaba_base_store_binder_GabaBinder_Lkotlin_jvm_functions_Function1_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
	static Delegate GetObserveStateFrom_Lcom_syrelor_kmm_gaba_base_store_binder_GabaBinder_Lkotlin_jvm_functions_Function1_Lkotlin_jvm_functions_Function1_Handler ()
	{
		if (cb_observeStateFrom_Lcom_syrelor_kmm_gaba_base_store_binder_GabaBinder_Lkotlin_jvm_functions_Function1_Lkotlin_jvm_functions_Function1_ == null)
			cb_observeStateFrom_Lcom_syrelor_kmm_gaba_base_store_binder_GabaBinder_Lkotlin_jvm_functions_Function1_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ObserveStateFrom_Lcom_syrelor_kmm_gaba_base_store_binder_GabaBinder_Lkotlin_jvm_functions_Function1_Lkotlin_jvm_functions_Function1_);
		return cb_observeStateFrom_Lcom_syrelor_kmm_gaba_base_store_binder_GabaBinder_Lkotlin_jvm_functions_Function1_Lkotlin_jvm_functions_Function1_;
	}

	// Turns the three incoming handles into managed values without taking ownership, then calls
	// the virtual ObserveStateFrom.
	static void n_ObserveStateFrom_Lcom_syrelor_kmm_gaba_base_store_binder_GabaBinder_Lkotlin_jvm_functions_Function1_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_observeBy, IntPtr native_observerMapper)
	{
		global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.GabaBinder __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.GabaBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.GabaBinder? source = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.GabaBinder> (native_source, JniHandleOwnership.DoNotTransfer);
		global::Kotlin.Jvm.Functions.IFunction1? observeBy = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (native_observeBy, JniHandleOwnership.DoNotTransfer);
		global::Kotlin.Jvm.Functions.IFunction1? observerMapper = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (native_observerMapper, JniHandleOwnership.DoNotTransfer);
		__this.ObserveStateFrom (source, observeBy, observerMapper);
	}
#pragma warning restore 0169

	// Lookup table for GabaBinder's Java class. The observe methods above read this field
	// directly, so a subclass that overrides JniPeerMembers still reaches GabaBinder's Java
	// methods through it.
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/base/store/binder/GabaBinder", typeof (GabaBinder));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// ThresholdClass and ThresholdType report GabaBinder's Java class and managed type to the
		// base class.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	// Protected because the class is abstract; only subclasses, such as GabaBinderInvoker, can
	// bind an existing Java reference through it.
	protected GabaBinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


}
