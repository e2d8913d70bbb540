/*
 * Lets managed code call a Java object whose class is the abstract Feature when no managed
 * subclass of it exists. Each override follows the same steps: turn the managed arguments into JNI
 * local references, call the Java method through `_members`, and wrap the Java result as a managed
 * object. In a finally block it then deletes the argument references and keeps the argument
 * wrappers alive until the call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Kmm.Gaba.Base.Feature {

	[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/feature/Feature", DoNotGenerateAcw=true)]
	internal class FeatureInvoker : global::Com.Syrelor.Kmm.Gaba.Base.Feature.Feature {

		/// <summary>
		/// Binds the Java class name to this managed type; its InstanceMethods resolves and caches
		/// the JNI method ID for each `__id` key that the overrides pass in.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/base/feature/Feature", typeof (FeatureInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// Wraps an existing Java object handle; `transfer` tells the base class whether this
		/// wrapper now owns that reference.
		/// </summary>
		public FeatureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{}
		[global::Android.Runtime.Register ("initialInputs", "(Ljava/lang/Object;)Ljava/util/List;", "GetInitialInputs_Ljava_lang_Object_Handler")]
		public override unsafe global::System.Collections.IList InitialInputs (global::Java.Lang.Object state)
		{
			const string __id = "initialInputs.(Ljava/lang/Object;)Ljava/util/List;";
			// The new local reference belongs to this method and is released in the finally block,
			// even if the Java call throws.
			IntPtr native_state = JNIEnv.ToLocalJniHandle (state);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_state);
				// An abstract call is dispatched virtually on the Java object, so the concrete
				// Java subclass's implementation runs; `__id` is the method name joined with its
				// JNI signature.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the list wrapper, which
				// is why only the argument references are deleted below.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
			} finally {
				JNIEnv.DeleteLocalRef (native_state);
				// Keeps the `state` wrapper reachable until the Java call has returned, so the
				// managed peer is not collected while `native_state` refers to its Java object.
				GC.KeepAlive (state);
			}
		}
		[global::Android.Runtime.Register ("produceEvent", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "GetProduceEvent_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public override unsafe global::Java.Lang.Object? ProduceEvent (global::Java.Lang.Object state, global::Java.Lang.Object input)
		{
			const string __id = "produceEvent.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;";
			IntPtr native_state = JNIEnv.ToLocalJniHandle (state);
			IntPtr native_input = JNIEnv.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_state);
				__args [1] = new JniArgumentValue (native_input);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The result is wrapped with TransferLocalRef like the list above; the nullable
				// return type lets the caller receive no object.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_state);
				JNIEnv.DeleteLocalRef (native_input);
				GC.KeepAlive (state);
				GC.KeepAlive (input);
			}
		}
		[global::Android.Runtime.Register ("reduce", "(Ljava/lang/Object;Ljava/lang/Object;)Lcom/syrelor/kmm/gaba/base/next/Next2;", "GetReduce_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public override unsafe global::Com.Syrelor.Kmm.Gaba.Base.Next.Next2 Reduce (global::Java.Lang.Object state, global::Java.Lang.Object input)
		{
			const string __id = "reduce.(Ljava/lang/Object;Ljava/lang/Object;)Lcom/syrelor/kmm/gaba/base/next/Next2;";
			IntPtr native_state = JNIEnv.ToLocalJniHandle (state);
			IntPtr native_input = JNIEnv.ToLocalJniHandle (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_state);
				__args [1] = new JniArgumentValue (native_input);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Same pattern as ProduceEvent, but the Java result is wrapped as Next2.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Kmm.Gaba.Base.Next.Next2> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_state);
				JNIEnv.DeleteLocalRef (native_input);
				GC.KeepAlive (state);
				GC.KeepAlive (input);
			}
		}

	}
}
