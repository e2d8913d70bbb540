/*
 * Exposes a Java feature type that extends IGabaFeature with one more reducer,
 * reduceLifecycleInput, which takes a LifecycleInput instead of the erased Input and returns a
 * nullable Next3 as reduce does. Its DefaultImpls class reaches the Java static doOnCancel
 * declared for this type; the call passes the feature, the coroutine scope and the state as three
 * JNI arguments and frees the one local reference it creates when the call ends.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Com.Syrelor.Kmm.Gaba.Base.Next3;

using Java.Lang;

using Xamarin.KotlinX.Coroutines;

namespace Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle
{
	/// <summary>
	/// Gaba Feature that helps us respond to changes in the lifecycle
	/// </summary>
	/// <remarks>
	///   Lifecycle inputs are reduced against the feature's state.
	/// </remarks>
	[global::Android.Runtime.Register("com/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleGabaFeature", "", "Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.ILifecycleGabaFeatureInvoker")]
	[global::Java.Interop.JavaTypeParameters (new [] {"State","OutputEvent","Input"})]
	public interface ILifecycleGabaFeature : global::Com.Syrelor.Kmm.Gaba.Base.Feature.IGabaFeature, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Unlike Reduce, the input here has a concrete binding type, so no cast is needed on the
		// input side; the state is still erased to Java.Lang.Object and the result may be null.
		[global::Android.Runtime.Register ("reduceLifecycleInput", "(Ljava/lang/Object;Lcom/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleInput;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", "GetReduceLifecycleInput_Ljava_lang_Object_Lcom_syrelor_kmm_gaba_base_feature_lifecycle_LifecycleInput_Handler:Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.ILifecycleGabaFeatureInvoker, VelreVia.Shared.Bindings")]
		Com.Syrelor.Kmm.Gaba.Base.Next3.Next3? ReduceLifecycleInput (Java.Lang.Object state, LifecycleInput input);

		[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleGabaFeature$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			/// <summary>
			/// One cached lookup per Java class name; class_ref, the threshold properties and the
			/// static call below all share it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleGabaFeature$DefaultImpls", typeof (DefaultImpls));

			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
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

			internal DefaultImpls (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register ("doOnCancel", "(Lcom/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleGabaFeature;Lkotlinx/coroutines/CoroutineScope;Ljava/lang/Object;)V", "")]
			[global::Java.Interop.JavaTypeParameters (new [] {"State","OutputEvent","Input"})]
			public static unsafe void DoOnCancel (global::Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle.ILifecycleGabaFeature? _this, global::Xamarin.KotlinX.Coroutines.ICoroutineScope? scope, global::Java.Lang.Object? state)
			{
				// Names this type's own doOnCancel, not the parent's, because the first parameter
				// is LifecycleGabaFeature in the Java signature.
				const string __id = "doOnCancel.(Lcom/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleGabaFeature;Lkotlinx/coroutines/CoroutineScope;Ljava/lang/Object;)V";
				IntPtr native_state = JNIEnv.ToLocalJniHandle (state);
				try {
					// Stack allocation keeps the three arguments off the managed heap; the order
					// must follow the Java parameters: feature, scope, state.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue (scope == null ? IntPtr.Zero : ((global::Java.Lang.Object) scope).Handle);
					__args [2] = new JniArgumentValue (native_state);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Deleting the local reference in finally keeps repeated calls from filling
					// the JNI local reference table, even when the Java call throws.
					JNIEnv.DeleteLocalRef (native_state);
					GC.KeepAlive (_this);
					GC.KeepAlive (scope);
					GC.KeepAlive (state);
				}
			}

		}
	}
}
