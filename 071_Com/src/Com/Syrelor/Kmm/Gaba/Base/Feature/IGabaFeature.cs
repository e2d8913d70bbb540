/*
 * Exposes a Java feature type with State, OutputEvent and Input type parameters to .NET, so
 * managed code can call reduce, initialInputs and doOnCancel on a Java object or implement them
 * for Java to call. The type parameters are erased, so state, input and list elements all cross as
 * Java.Lang.Object, and callers must cast to the concrete types. The nested DefaultImpls class
 * reaches the Java body of doOnCancel through a static method that takes the feature as its first
 * argument. All JNI lookups for that class go through one cached peer-members object.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;

using Com.Syrelor.Kmm.Gaba.Base.Next3;

using Java.Lang;

using Xamarin.KotlinX.Coroutines;

namespace Com.Syrelor.Kmm.Gaba.Base.Feature
{
	/// <summary>
	/// A generic Gaba feature that can be used to manage the state of a feature.
	/// </summary>
	/// <remarks>
	///   A feature reduces inputs against its state, supplies the initial inputs for a state
	///   and is notified when it is cancelled.
	/// </remarks>
	[global::Android.Runtime.Register("com/syrelor/kmm/gaba/base/feature/GabaFeature", "", "Com.Syrelor.Kmm.Gaba.Base.Feature.IGabaFeatureInvoker")]
	[global::Java.Interop.JavaTypeParameters (new [] {"State","OutputEvent","Input"})]
	public interface IGabaFeature : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Each Register attribute pairs the Java method name and JNI signature with a connector
		// string that names the handler and assembly Java.Interop uses to route a Java call into a
		// managed implementation; the signature must match the Java method exactly or the lookup
		// fails at run time.
		[global::Android.Runtime.Register ("doOnCancel", "(Lkotlinx/coroutines/CoroutineScope;Ljava/lang/Object;)V", "GetDoOnCancel_Lkotlinx_coroutines_CoroutineScope_Ljava_lang_Object_Handler:Com.Syrelor.Kmm.Gaba.Base.Feature.IGabaFeatureInvoker, VelreVia.Shared.Bindings")]
		void DoOnCancel (Xamarin.KotlinX.Coroutines.ICoroutineScope scope, Java.Lang.Object state);

		// The Java List comes back as a non-generic IList, so its elements are untyped and must be
		// cast to the Input type by the caller.
		[global::Android.Runtime.Register ("initialInputs", "(Ljava/lang/Object;)Ljava/util/List;", "GetInitialInputs_Ljava_lang_Object_Handler:Com.Syrelor.Kmm.Gaba.Base.Feature.IGabaFeatureInvoker, VelreVia.Shared.Bindings")]
		System.Collections.IList InitialInputs (Java.Lang.Object state);

		[global::Android.Runtime.Register ("reduce", "(Ljava/lang/Object;Ljava/lang/Object;)Lcom/syrelor/kmm/gaba/base/next3/Next3;", "GetReduce_Ljava_lang_Object_Ljava_lang_Object_Handler:Com.Syrelor.Kmm.Gaba.Base.Feature.IGabaFeatureInvoker, VelreVia.Shared.Bindings")]
		Com.Syrelor.Kmm.Gaba.Base.Next3.Next3? Reduce (Java.Lang.Object state, Java.Lang.Object input);

		// DoNotGenerateAcw stops a Java-side wrapper from being made for this class, because the
		// Java class already exists and is only called into.
		[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/feature/GabaFeature$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			/// <summary>
			/// Looks up and caches the JNI class and method IDs by Java class name; every member
			/// below reads this one instance, so the name must match the Java class or the first
			/// use throws.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/base/feature/GabaFeature$DefaultImpls", typeof (DefaultImpls));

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

			[global::Android.Runtime.Register ("doOnCancel", "(Lcom/syrelor/kmm/gaba/base/feature/GabaFeature;Lkotlinx/coroutines/CoroutineScope;Ljava/lang/Object;)V", "")]
			[global::Java.Interop.JavaTypeParameters (new [] {"State","OutputEvent","Input"})]
			public static unsafe void DoOnCancel (global::Com.Syrelor.Kmm.Gaba.Base.Feature.IGabaFeature? _this, global::Xamarin.KotlinX.Coroutines.ICoroutineScope? scope, global::Java.Lang.Object? state)
			{
				const string __id = "doOnCancel.(Lcom/syrelor/kmm/gaba/base/feature/GabaFeature;Lkotlinx/coroutines/CoroutineScope;Ljava/lang/Object;)V";
				// Only state gets a fresh local reference, since it is an arbitrary object; the
				// feature and scope already carry handles owned by their wrappers.
				IntPtr native_state = JNIEnv.ToLocalJniHandle (state);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue (scope == null ? IntPtr.Zero : ((global::Java.Lang.Object) scope).Handle);
					__args [2] = new JniArgumentValue (native_state);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_state);
					// KeepAlive holds each managed wrapper until the JNI call has returned, so a
					// finalizer cannot release a handle that Java is still using.
					GC.KeepAlive (_this);
					GC.KeepAlive (scope);
					GC.KeepAlive (state);
				}
			}

		}
	}
}
