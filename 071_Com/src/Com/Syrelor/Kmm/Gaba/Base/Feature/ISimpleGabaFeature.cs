/*
 * Exposes a Java feature type that extends IGabaFeature without adding members, so reduce,
 * initialInputs and doOnCancel are inherited unchanged. Its nested DefaultImpls class binds a
 * separate Java class whose static doOnCancel takes this narrower type as its first argument, and
 * calls it over JNI in the same way as the parent's, making a new local reference only for the
 * state.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Com.Syrelor.Kmm.Gaba.Base.Next3;

using Java.Lang;

using Xamarin.KotlinX.Coroutines;

namespace Com.Syrelor.Kmm.Gaba.Base.Feature
{
	/// <summary>
	/// A simpler form of <c>Com.Syrelor.Kmm.Gaba.Base.Feature.IGabaFeature</c>.
	/// </summary>
	[global::Android.Runtime.Register("com/syrelor/kmm/gaba/base/feature/SimpleGabaFeature", "", "Com.Syrelor.Kmm.Gaba.Base.Feature.ISimpleGabaFeatureInvoker")]
	[global::Java.Interop.JavaTypeParameters (new [] {"State","OutputEvent","Input"})]
	public interface ISimpleGabaFeature : global::Com.Syrelor.Kmm.Gaba.Base.Feature.IGabaFeature, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/feature/SimpleGabaFeature$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/base/feature/SimpleGabaFeature$DefaultImpls", typeof (DefaultImpls));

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

			/// <summary>
			/// This static method differs from IGabaFeature.DefaultImpls.DoOnCancel only in the
			/// declared type of its first argument, which is why it needs its own Java signature
			/// and its own cached method ID.
			/// </summary>
			[global::Android.Runtime.Register ("doOnCancel", "(Lcom/syrelor/kmm/gaba/base/feature/SimpleGabaFeature;Lkotlinx/coroutines/CoroutineScope;Ljava/lang/Object;)V", "")]
			[global::Java.Interop.JavaTypeParameters (new [] {"State","OutputEvent","Input"})]
			public static unsafe void DoOnCancel (global::Com.Syrelor.Kmm.Gaba.Base.Feature.ISimpleGabaFeature? _this, global::Xamarin.KotlinX.Coroutines.ICoroutineScope? scope, global::Java.Lang.Object? state)
			{
				// The name and signature joined by a dot form the key StaticMethods uses to find
				// and cache the method ID, so it must match the Register signature above character
				// for character.
				const string __id = "doOnCancel.(Lcom/syrelor/kmm/gaba/base/feature/SimpleGabaFeature;Lkotlinx/coroutines/CoroutineScope;Ljava/lang/Object;)V";
				IntPtr native_state = JNIEnv.ToLocalJniHandle (state);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// A null feature or scope is sent as a zero handle rather than throwing here;
					// Java receives it as null.
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue (scope == null ? IntPtr.Zero : ((global::Java.Lang.Object) scope).Handle);
					__args [2] = new JniArgumentValue (native_state);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Runs even when the Java call throws, releasing only the local reference made
					// for state; the other two handles belong to their wrappers and must not be
					// deleted here.
					JNIEnv.DeleteLocalRef (native_state);
					GC.KeepAlive (_this);
					GC.KeepAlive (scope);
					GC.KeepAlive (state);
				}
			}

		}
	}
}
