/*
 * Exposes a Java class to .NET as an abstract managed peer and forwards calls across JNI in both
 * directions. Calls from managed code into Java follow one pattern: arguments go into a
 * stack-allocated JniArgumentValue array, the Java method is invoked through the shared _members
 * table by its name-and-signature id, and the managed arguments are kept alive until the call
 * returns. Calls from Java into managed code arrive through the static n_ methods. Their delegates
 * are built lazily by the Get…Handler methods named in each Register attribute, and they wrap raw
 * handles as managed objects before dispatching to DoOnCancel, InitialInputs, ProduceEvent or
 * Reduce. Subclasses supply the abstract members, while Start, ToStore, the observe methods and
 * IsStarted always run the Java implementation non-virtually.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Kmm.Gaba.Base.Feature {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.feature']/class[@name='Feature']"
	[Obsolete("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/feature/Feature", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"State", "OutputEvent", "Input"})]
	public abstract class Feature : global::Com.Syrelor.Kmm.Gaba.Base.Store.Binder.GabaBinder {
		// Declared new so that code in this type gets this Java class's handle rather than the
		// base class's. It comes from the same _members table that every call below uses.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returns this type's own member table, so lookups routed through the peer resolve against
		// the Java class registered above and not against GabaBinder's.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Reports this type's JNI class handle, read from the same _members table as class_ref.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Reports the managed type recorded in _members, which is Feature itself.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object. The transfer value decides whether this wrapper takes
		// over the given reference, as with TransferLocalRef, or leaves it with the caller, as
		// with DoNotTransfer.
		protected Feature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Per-type table of the Java class and its methods. Every __id string below is looked up
		// through it, and the class path here must match the one in the Register attribute on the
		// class.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/base/feature/Feature", typeof (Feature));

		[Register (".ctor", "()V", "")]
		public unsafe Feature () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this peer is being
			// attached to it, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(Feature) lets a managed subclass be created as
			// its own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The new local reference is handed to this object, which takes ownership of it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the no-argument ()V constructor, after the handle has
			// been attached to this peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// Cached wrapper delegate for Java calls into doOnCancel. It stays null until the handler
		// method is first asked for.
		static Delegate? cb_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_;
#pragma warning disable 0169
		// Named in the Register attribute of DoOnCancel and used to bind the Java method to
		// n_DoOnCancel. The delegate is created once and the same instance is returned afterwards.
		static Delegate GetDoOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_Handler ()
		{
			if (cb_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_ is null)
				cb_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DoOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_);
			return cb_doOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_;
		}

		// Runs when Java calls doOnCancel and the call is routed to managed code. Each raw handle
		// is resolved to its managed peer with DoNotTransfer, because the references still belong
		// to the Java caller.
		static void n_DoOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scope, IntPtr native_state)
		{
			// The ! asserts that the receiver resolves to a peer. The state argument stays
			// nullable because Java may pass null.
			global::Com.Syrelor.Kmm.Gaba.Base.Feature.Feature? __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Xamarin.KotlinX.Coroutines.ICoroutineScope? scope = global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.ICoroutineScope> (native_scope, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? state = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_state, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a subclass override of DoOnCancel runs here.
			__this.DoOnCancel (scope, state);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.feature']/class[@name='Feature']/method[@name='doOnCancel' and count(parameter)=2 and parameter[1][@type='kotlinx.coroutines.CoroutineScope'] and parameter[2][@type='java.lang.Object']]"
		[Register ("doOnCancel", "(Lkotlinx/coroutines/CoroutineScope;Ljava/lang/Object;)V", "GetDoOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_Handler")]
		public virtual unsafe void DoOnCancel (global::Xamarin.KotlinX.Coroutines.ICoroutineScope? scope, global::Java.Lang.Object? state)
		{
			// The name plus JNI signature select the Java overload that takes a CoroutineScope and
			// an Object and returns void.
			const string __id = "doOnCancel.(Lkotlinx/coroutines/CoroutineScope;Ljava/lang/Object;)V";
			// The state can be any Java object, so it is turned into a fresh local reference
			// instead of read from a Handle. The finally block deletes that reference.
			IntPtr native_state = global::Android.Runtime.JNIEnv.ToLocalJniHandle (state);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null scope is passed as IntPtr.Zero, which Java receives as null. Otherwise
				// the scope is cast to Java.Lang.Object to read its handle.
				__args [0] = new JniArgumentValue ((scope == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scope).Handle);
				__args [1] = new JniArgumentValue (native_state);
				// A virtual invocation, so an override of doOnCancel in the Java object's class is
				// the one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive stops the GC from collecting the managed wrappers while Java may still
				// be using their handles during the call.
				global::System.GC.KeepAlive (scope);
				global::System.GC.KeepAlive (state);
				// Releases the local reference made for state so that it does not outlive this
				// call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_state);
			}
		}

		// Cached wrapper delegate for Java calls into initialInputs. It stays null until first
		// requested.
		static Delegate? cb_initialInputs_Ljava_lang_Object_;
#pragma warning disable 0169
		// Builds the delegate once and then returns the cached instance on later requests.
		static Delegate GetInitialInputs_Ljava_lang_Object_Handler ()
		{
			if (cb_initialInputs_Ljava_lang_Object_ is null)
				cb_initialInputs_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InitialInputs_Ljava_lang_Object_);
			return cb_initialInputs_Ljava_lang_Object_;
		}

		// Runs when Java calls initialInputs. It resolves the receiver and state, then calls the
		// abstract InitialInputs implemented by a subclass.
		static IntPtr n_InitialInputs_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Syrelor.Kmm.Gaba.Base.Feature.Feature? __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? state = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_state, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns the returned managed IList into a local reference to
			// a java.util.List. That reference is what Java receives as the result, matching the
			// ()Ljava/util/List; return type.
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.InitialInputs (state));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.feature']/class[@name='Feature']/method[@name='initialInputs' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("initialInputs", "(Ljava/lang/Object;)Ljava/util/List;", "GetInitialInputs_Ljava_lang_Object_Handler")]
		public abstract global::System.Collections.IList InitialInputs (global::Java.Lang.Object? state);
		// Calls observeEventsFrom non-virtually, so the Java class's own implementation runs even
		// in a subclass. The Register attribute names no handler, so Java cannot route this method
		// back to managed code.
		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.feature']/class[@name='Feature']/method[@name='observeEventsFrom' and count(parameter)=2 and parameter[1][@type='com.syrelor.kmm.gaba.base.feature.Feature'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("observeEventsFrom", "(Lcom/syrelor/kmm/gaba/base/feature/Feature;Lkotlin/jvm/functions/Function1;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"OutputEvent1"})]
		public unsafe void ObserveEventsFrom (global::Com.Syrelor.Kmm.Gaba.Base.Feature.Feature? source, global::Kotlin.Jvm.Functions.IFunction1? observerMapper)
		{
			const string __id = "observeEventsFrom.(Lcom/syrelor/kmm/gaba/base/feature/Feature;Lkotlin/jvm/functions/Function1;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null source or mapper becomes IntPtr.Zero, which reaches Java as null.
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue ((observerMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observerMapper).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both managed wrappers reachable until the Java call has returned.
				global::System.GC.KeepAlive (source);
				global::System.GC.KeepAlive (observerMapper);
			}
		}

		// Follows the same pattern as ObserveEventsFrom but with three arguments. The __args slots
		// must follow the signature's order: source, observeBy, observerMapper.
		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.feature']/class[@name='Feature']/method[@name='observeStateFrom' and count(parameter)=3 and parameter[1][@type='com.syrelor.kmm.gaba.base.feature.Feature'] and parameter[2][@type='kotlin.jvm.functions.Function1'] and parameter[3][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("observeStateFrom", "(Lcom/syrelor/kmm/gaba/base/feature/Feature;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"State1"})]
		public unsafe void ObserveStateFrom (global::Com.Syrelor.Kmm.Gaba.Base.Feature.Feature? source, global::Kotlin.Jvm.Functions.IFunction1? observeBy, global::Kotlin.Jvm.Functions.IFunction1? observerMapper)
		{
			const string __id = "observeStateFrom.(Lcom/syrelor/kmm/gaba/base/feature/Feature;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V";
			try {
				// The array length equals the parameter count in the JNI signature, which is three
				// here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue ((observeBy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observeBy).Handle);
				__args [2] = new JniArgumentValue ((observerMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observerMapper).Handle);
				// A non-virtual call, so the Java implementation of observeStateFrom runs
				// regardless of any override.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (source);
				global::System.GC.KeepAlive (observeBy);
				global::System.GC.KeepAlive (observerMapper);
			}
		}

		// Cached wrapper delegate for Java calls into produceEvent. It stays null until first
		// requested.
		static Delegate? cb_produceEvent_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		// Builds the delegate once, from the static n_ method below, and reuses it afterwards.
		static Delegate GetProduceEvent_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_produceEvent_Ljava_lang_Object_Ljava_lang_Object_ is null)
				cb_produceEvent_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ProduceEvent_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_produceEvent_Ljava_lang_Object_Ljava_lang_Object_;
		}

		// Runs when Java calls produceEvent. It resolves the receiver, state and input, then calls
		// the abstract ProduceEvent.
		static IntPtr n_ProduceEvent_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state, IntPtr native_input)
		{
			global::Com.Syrelor.Kmm.Gaba.Base.Feature.Feature? __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? state = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_state, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? input = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_input, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a local reference returned to Java, and a null result
			// comes back as IntPtr.Zero, that is, Java null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ProduceEvent (state, input));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.feature']/class[@name='Feature']/method[@name='produceEvent' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[Register ("produceEvent", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "GetProduceEvent_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public abstract global::Java.Lang.Object? ProduceEvent (global::Java.Lang.Object? state, global::Java.Lang.Object? input);
		// Cached wrapper delegate for Java calls into reduce. It stays null until first requested.
		static Delegate? cb_reduce_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		// Builds the delegate once and then returns the cached instance on later requests.
		static Delegate GetReduce_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_reduce_Ljava_lang_Object_Ljava_lang_Object_ is null)
				cb_reduce_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Reduce_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_reduce_Ljava_lang_Object_Ljava_lang_Object_;
		}

		// Runs when Java calls reduce. It hands state and input to the abstract Reduce and returns
		// the resulting Next2 to Java as a local reference.
		static IntPtr n_Reduce_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state, IntPtr native_input)
		{
			global::Com.Syrelor.Kmm.Gaba.Base.Feature.Feature? __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? state = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_state, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? input = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_input, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Reduce (state, input));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.feature']/class[@name='Feature']/method[@name='reduce' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[Register ("reduce", "(Ljava/lang/Object;Ljava/lang/Object;)Lcom/syrelor/kmm/gaba/base/next/Next2;", "GetReduce_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public abstract global::Com.Syrelor.Kmm.Gaba.Base.Next.Next2 Reduce (global::Java.Lang.Object? state, global::Java.Lang.Object? input);
		// Calls the Java start with an initial state and a coroutine scope, non-virtually, and
		// wraps the Feature that Java returns.
		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.feature']/class[@name='Feature']/method[@name='start' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='kotlinx.coroutines.CoroutineScope']]"
		[global::Android.Runtime.Register ("start", "(Ljava/lang/Object;Lkotlinx/coroutines/CoroutineScope;)Lcom/syrelor/kmm/gaba/base/feature/Feature;", "")]
		public unsafe global::Com.Syrelor.Kmm.Gaba.Base.Feature.Feature Start (global::Java.Lang.Object? initialState, global::Xamarin.KotlinX.Coroutines.ICoroutineScope? scope)
		{
			const string __id = "start.(Ljava/lang/Object;Lkotlinx/coroutines/CoroutineScope;)Lcom/syrelor/kmm/gaba/base/feature/Feature;";
			// The initial state is converted to a local reference here and deleted in finally.
			IntPtr native_initialState = global::Android.Runtime.JNIEnv.ToLocalJniHandle (initialState);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_initialState);
				__args [1] = new JniArgumentValue ((scope == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scope).Handle);
				// An object-returning non-virtual call, so the Java start implementation always
				// runs.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Feature.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (initialState);
				global::System.GC.KeepAlive (scope);
				// Releases only the argument reference. The returned one is owned by the wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_initialState);
			}
		}

		// Calls toStore non-virtually with a two-argument Kotlin function. Unlike Start, the
		// result is nullable, so a null Java return comes back as null.
		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.feature']/class[@name='Feature']/method[@name='toStore' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function2']]"
		[global::Android.Runtime.Register ("toStore", "(Lkotlin/jvm/functions/Function2;)Lcom/syrelor/kmm/gaba/base/store/Store;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"UIState"})]
		public unsafe global::Com.Syrelor.Kmm.Gaba.Base.Store.Store? ToStore (global::Kotlin.Jvm.Functions.IFunction2? uiMapper)
		{
			const string __id = "toStore.(Lkotlin/jvm/functions/Function2;)Lcom/syrelor/kmm/gaba/base/store/Store;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uiMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uiMapper).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned local reference is transferred to the Store wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Store.Store> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uiMapper);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.feature']/class[@name='Feature']/method[@name='isStarted' and count(parameter)=0]"
		public unsafe bool IsStarted {
			// A read-only property backed by the Java isStarted method with signature ()Z.
			[Register ("isStarted", "()Z", "")]
			get {
				const string __id = "isStarted.()Z";
				// There are no arguments, so null is passed for the argument pointer. Because the
				// call is non-virtual, it reads the Java class's own isStarted.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}
	}
}
