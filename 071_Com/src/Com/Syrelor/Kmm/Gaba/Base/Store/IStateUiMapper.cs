/*
 * Exposes a Java mapper with FROM and TO type parameters, which turns a state into another value
 * through mapFrom and passes a value through proceedIfChanged. Both type parameters are erased, so
 * every value crosses as Java.Lang.Object and callers cast the results. The DefaultImpls class
 * calls the Java default proceedIfChanged as a static method that takes the mapper first, then
 * wraps the returned JNI reference as a managed object.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Java.Lang;

namespace Com.Syrelor.Kmm.Gaba.Base.Store
{
	/// <summary>
	/// A generic interface defining a mapper that can transform a given state to <c>TO</c>.
	/// </summary>
	/// <remarks>
	///   This interface takes a state specified by <c>FROM</c> and returns an instance specified by <c>TO</c>.
	///   Implementing classes provide the logic to carry out the mapping.
	/// </remarks>
	[global::Android.Runtime.Register("com/syrelor/kmm/gaba/base/store/StateUiMapper", "", "Com.Syrelor.Kmm.Gaba.Base.Store.IStateUiMapperInvoker")]
	[global::Java.Interop.JavaTypeParameters (new [] {"FROM","TO"})]
	public interface IStateUiMapper : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Both the state and the result are nullable in this binding, so a null state is a valid
		// argument and a null result must be handled by the caller.
		[global::Android.Runtime.Register ("mapFrom", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetMapFrom_Ljava_lang_Object_Handler:Com.Syrelor.Kmm.Gaba.Base.Store.IStateUiMapperInvoker, VelreVia.Shared.Bindings")]
		Java.Lang.Object? MapFrom (Java.Lang.Object? state);

		// The value parameter is declared non-null here, while the static DefaultImpls version
		// accepts null.
		[global::Android.Runtime.Register ("proceedIfChanged", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetProceedIfChanged_Ljava_lang_Object_Handler:Com.Syrelor.Kmm.Gaba.Base.Store.IStateUiMapperInvoker, VelreVia.Shared.Bindings")]
		Java.Lang.Object? ProceedIfChanged (Java.Lang.Object value);

		[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/store/StateUiMapper$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/base/store/StateUiMapper$DefaultImpls", typeof (DefaultImpls));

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

			/// <summary>
			/// Lets the runtime wrap a Java reference it already holds; transfer tells the base
			/// whether to take over that reference or make its own.
			/// </summary>
			internal DefaultImpls (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register ("proceedIfChanged", "(Lcom/syrelor/kmm/gaba/base/store/StateUiMapper;Ljava/lang/Object;)Ljava/lang/Object;", "")]
			[global::Java.Interop.JavaTypeParameters (new [] {"FROM","TO"})]
			public static unsafe global::Java.Lang.Object? ProceedIfChanged (global::Com.Syrelor.Kmm.Gaba.Base.Store.IStateUiMapper? _this, global::Java.Lang.Object? value)
			{
				const string __id = "proceedIfChanged.(Lcom/syrelor/kmm/gaba/base/store/StateUiMapper;Ljava/lang/Object;)Ljava/lang/Object;";
				// A new local reference is made for the value so it can be passed as a JNI
				// argument; it is released in finally whether or not the call returns.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null mapper becomes a zero handle, which Java receives as null instead of
					// a managed exception being raised here.
					__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// TransferLocalRef hands the returned local reference to the new wrapper,
					// which takes ownership of it, so no DeleteLocalRef is needed for the result;
					// a zero handle yields null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (_this);
					GC.KeepAlive (value);
				}
			}

		}
	}
}
