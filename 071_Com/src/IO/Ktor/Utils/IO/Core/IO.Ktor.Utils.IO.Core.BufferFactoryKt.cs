/*
 * Bridges two static ktor helpers, a default chunked buffer pool getter and withBuffer, to .NET
 * over JNI via the Java class io/ktor/utils/io/core/BufferFactoryKt. The pool getter calls Java on
 * each access and wraps the returned ObjectPool. Each withBuffer overload passes a size or a pool
 * with a Kotlin Function1 callback, and returns the callback's generic result as a plain
 * Java.Lang.Object for the caller to cast.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using Kotlin.Jvm.Functions;
namespace IO.Ktor.Utils.IO.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferFactoryKt']"
	[global::Android.Runtime.Register ("io/ktor/utils/io/core/BufferFactoryKt", DoNotGenerateAcw=true)]
	public sealed partial class BufferFactoryKt : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle taken from _members, the same one ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:DynamicallyAccessedMemberTypes.PublicConstructors", Justification = "Member is not instantiated in Java code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:DynamicallyAccessedMemberTypes.PublicConstructors", Justification = "Member is not instantiated in Java code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference with the given ownership transfer.
		/// </summary>
		internal BufferFactoryKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every read of this property makes a new JNI call; the result is not cached on the
		/// managed side, so callers that use it often may keep the returned pool.
		/// </summary>
		public static unsafe global::IO.Ktor.Utils.IO.Pool.IObjectPool DefaultChunkedBufferPool {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferFactoryKt']/method[@name='getDefaultChunkedBufferPool' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDefaultChunkedBufferPool", "()Lio/ktor/utils/io/pool/ObjectPool;", "")]
			get {
				const string __id = "getDefaultChunkedBufferPool.()Lio/ktor/utils/io/pool/ObjectPool;";
				// The finally block is empty because there are no arguments to keep alive.
				try {
					global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::IO.Ktor.Utils.IO.Pool.IObjectPool> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferFactoryKt']/method[@name='withBuffer' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
		[Register ("withBuffer", "(ILkotlin/jvm/functions/Function1;)Ljava/lang/Object;", "")]
		[Java.Interop.JavaTypeParameters (new string [] {"R"})]
		public unsafe static global::Java.Lang.Object? WithBuffer (int size, global::Kotlin.Jvm.Functions.IFunction1? block)
		{
			// The Java method is generic in R, so the result comes back typed only as
			// Java.Lang.Object and must be cast by the caller.
			const string __id = "withBuffer.(ILkotlin/jvm/functions/Function1;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (size);
				__args [1] = new JniArgumentValue ((block == null) ? IntPtr.Zero : ((global::Java.Lang.Object)block).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only block is an object argument; size is a plain int and needs no keep-alive.
				GC.KeepAlive (block);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferFactoryKt']/method[@name='withBuffer' and count(parameter)=2 and parameter[1][@type='io.ktor.utils.io.pool.ObjectPool'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("withBuffer", "(Lio/ktor/utils/io/pool/ObjectPool;Lkotlin/jvm/functions/Function1;)Ljava/lang/Object;", "")]
		[Java.Interop.JavaTypeParameters (new string [] {"R"})]
		public unsafe static global::Java.Lang.Object? WithBuffer (global::IO.Ktor.Utils.IO.Pool.IObjectPool pool, global::Kotlin.Jvm.Functions.IFunction1? block)
		{
			// Same as the size overload, but the caller chooses the pool; a null pool is passed as
			// a null reference despite the non-nullable parameter type.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((pool == null) ? IntPtr.Zero : ((global::Java.Lang.Object)pool).Handle);
				__args [1] = new JniArgumentValue ((block == null) ? IntPtr.Zero : ((global::Java.Lang.Object)block).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("withBuffer.(Lio/ktor/utils/io/pool/ObjectPool;Lkotlin/jvm/functions/Function1;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (pool);
				GC.KeepAlive (block);
			}
		}

		/// <summary>
		/// Static member table through which every call in this class resolves its Java method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/utils/io/core/BufferFactoryKt", typeof (BufferFactoryKt));

	}
}
