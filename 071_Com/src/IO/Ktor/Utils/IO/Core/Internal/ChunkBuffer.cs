/*
 * Exposes a Java buffer-chunk class and its companion object to managed code through JNI. Each
 * managed member looks up a Java method by a name-plus-signature string in a `_members` table,
 * packs its arguments into a stack array of JNI values, and invokes the method on the wrapped Java
 * object. Any returned reference is turned into a managed wrapper. Instances come from two places:
 * the public constructors, which build a new Java object, and the handle constructors, which wrap
 * a Java object that already exists. Release is the only member wired so that Java can call back
 * into a managed override, through the cached delegate and the `n_` callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591
#nullable restore

namespace IO.Ktor.Utils.IO.Core.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.ktor.utils.io.core.internal']/class[@name='ChunkBuffer']"
	[global::Android.Runtime.Register ("io/ktor/utils/io/core/internal/ChunkBuffer", DoNotGenerateAcw=true)]
	public class ChunkBuffer : global::IO.Ktor.Utils.IO.Core.Buffer {
		// Metadata.xml XPath class reference: path="/api/package[@name='io.ktor.utils.io.core.internal']/class[@name='ChunkBuffer.Companion']"
		[global::Android.Runtime.Register ("io/ktor/utils/io/core/internal/ChunkBuffer$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// JNI lookup table for the Java companion class, keyed by its JNI class name. Every
			/// member of Companion, its constructor included, resolves its Java method through this
			/// table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/utils/io/core/internal/ChunkBuffer$Companion", typeof (Companion));

			/// <summary>
			/// Raw handle of the Java companion class, taken from the lookup table. ThresholdClass
			/// returns it.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, this tells the runtime base class which Java class and
			/// which managed type this wrapper layer stands for. That lets the runtime tell this
			/// exact type apart from a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Companion); }
			}

			/// <summary>
			/// Wraps a Java companion object that already exists. The transfer argument says
			/// whether the wrapper takes ownership of that reference or leaves it with the caller.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.ktor.utils.io.core.internal']/class[@name='ChunkBuffer.Companion']/constructor[@name='ChunkBuffer.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If the handle is already set, a Java peer was attached before this body ran, so
				// creating a second Java object is skipped.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One JNI argument slot on the stack. A null marker is passed as a zero
					// handle, which Java sees as null.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);

					// Construction is split in two, with the handle attached in between, so this
					// managed object is bound to its Java object before the Java constructor
					// finishes. Passing GetType() lets a managed subclass get its own Java type.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper reachable until the JNI calls return. Otherwise its
					// Java reference could be released while its raw handle is still in use.
					GC.KeepAlive (_constructor_marker);
				}
			}

			public unsafe global::IO.Ktor.Utils.IO.Core.Internal.ChunkBuffer Empty {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core.internal']/class[@name='ChunkBuffer.Companion']/method[@name='getEmpty' and count(parameter)=0]"
				[Register ("getEmpty", "()Lio/ktor/utils/io/core/internal/ChunkBuffer;", "")]
				get {
					const string __id = "getEmpty.()Lio/ktor/utils/io/core/internal/ChunkBuffer;";
					// Non-virtual call on the companion instance with no arguments. The returned
					// local reference is handed to the new wrapper, which then owns it and frees
					// it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The `!` only marks the result as non-null for the compiler. No runtime check
					// is made on what Java returned.
					return global::Java.Lang.Object.GetObject<global::IO.Ktor.Utils.IO.Core.Internal.ChunkBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			public unsafe global::IO.Ktor.Utils.IO.Pool.IObjectPool EmptyPool {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core.internal']/class[@name='ChunkBuffer.Companion']/method[@name='getEmptyPool' and count(parameter)=0]"
				[Register ("getEmptyPool", "()Lio/ktor/utils/io/pool/ObjectPool;", "")]
				get {
					const string __id = "getEmptyPool.()Lio/ktor/utils/io/pool/ObjectPool;";
					// Follows the same path as Empty: no arguments, a non-virtual call, and the
					// result is wrapped as the pool interface instead of a ChunkBuffer.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Ktor.Utils.IO.Pool.IObjectPool> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			public unsafe global::IO.Ktor.Utils.IO.Pool.IObjectPool Pool {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core.internal']/class[@name='ChunkBuffer.Companion']/method[@name='getPool' and count(parameter)=0]"
				[Register ("getPool", "()Lio/ktor/utils/io/pool/ObjectPool;", "")]
				get {
					const string __id = "getPool.()Lio/ktor/utils/io/pool/ObjectPool;";
					// Same call pattern as EmptyPool, but it reaches the separate Java getter
					// named in the id string.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Ktor.Utils.IO.Pool.IObjectPool> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
		}

		/// <summary>
		/// JNI lookup table for the outer Java class. It is kept apart from the companion's table
		/// so that each class resolves methods against its own Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/utils/io/core/internal/ChunkBuffer", typeof (ChunkBuffer));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Caches the marshalling delegate that lets a Java call to release reach a managed
		/// override. It is filled on the first request and reused after that, and holding it in a
		/// static field keeps the delegate from being collected.
		/// </summary>
		static Delegate? cb_release_Lio_ktor_utils_io_pool_ObjectPool_;
		/// <summary>
		/// Same role as the companion's ThresholdClass, here for the outer Java class and
		/// ChunkBuffer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ChunkBuffer); }
		}

		/// <summary>
		/// Release's Register attribute names this method as its connector. The runtime calls it
		/// when it needs native registration for a managed subclass that overrides Release, and it
		/// returns the cached delegate, creating it on first use.
		/// </summary>
		static Delegate GetRelease_Lio_ktor_utils_io_pool_ObjectPool_Handler ()
		{
			if (cb_release_Lio_ktor_utils_io_pool_ObjectPool_ == null)
				cb_release_Lio_ktor_utils_io_pool_ObjectPool_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Release_Lio_ktor_utils_io_pool_ObjectPool_);
			return cb_release_Lio_ktor_utils_io_pool_ObjectPool_;
		}

		/// <summary>
		/// Entry point Java reaches when release is called on an object whose managed class
		/// overrides it. It finds the managed wrappers for the receiver and the pool argument, then
		/// calls Release virtually so the managed override runs.
		/// </summary>
		static void n_Release_Lio_ktor_utils_io_pool_ObjectPool_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pool)
		{
			// DoNotTransfer is used because both references belong to the JNI caller for the
			// length of this call, so these wrappers must not free them.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Ktor.Utils.IO.Core.Internal.ChunkBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pool = global::Java.Lang.Object.GetObject<global::IO.Ktor.Utils.IO.Pool.IObjectPool> (native_pool, JniHandleOwnership.DoNotTransfer)!;
			__this.Release (pool);
		}

		/// <summary>
		/// Protected so that managed subclasses can also wrap an existing Java object by its
		/// handle.
		/// </summary>
		protected ChunkBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.ktor.utils.io.core.internal']/class[@name='ChunkBuffer']/constructor[@name='ChunkBuffer' and count(parameter)=4 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='io.ktor.utils.io.core.internal.ChunkBuffer'] and parameter[3][@type='io.ktor.utils.io.pool.ObjectPool'] and parameter[4][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[Register (".ctor", "(Ljava/nio/ByteBuffer;Lio/ktor/utils/io/core/internal/ChunkBuffer;Lio/ktor/utils/io/pool/ObjectPool;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe ChunkBuffer (global::Java.Nio.ByteBuffer memory, global::IO.Ktor.Utils.IO.Core.Internal.ChunkBuffer? origin, global::IO.Ktor.Utils.IO.Pool.IObjectPool parentPool, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the runtime or a subclass has already attached one
			// to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four argument slots in the Java constructor's order: memory, origin, parentPool,
				// then the marker. Each null argument becomes a zero handle, which Java sees as
				// null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (memory == null ? IntPtr.Zero : ((global::Java.Lang.Object) memory).Handle);
				__args [1] = new JniArgumentValue (origin == null ? IntPtr.Zero : ((global::Java.Lang.Object) origin).Handle);
				__args [2] = new JniArgumentValue (parentPool == null ? IntPtr.Zero : ((global::Java.Lang.Object) parentPool).Handle);
				__args [3] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);

				// Same two-step creation as the companion: allocate for the actual runtime type,
				// bind this wrapper, then run the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/nio/ByteBuffer;Lio/ktor/utils/io/core/internal/ChunkBuffer;Lio/ktor/utils/io/pool/ObjectPool;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/nio/ByteBuffer;Lio/ktor/utils/io/core/internal/ChunkBuffer;Lio/ktor/utils/io/pool/ObjectPool;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps every argument wrapper alive until both JNI calls finish, and the finally
				// block does this on exceptions too.
				GC.KeepAlive (memory);
				GC.KeepAlive (origin);
				GC.KeepAlive (parentPool);
				GC.KeepAlive (_constructor_marker);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core.internal']/class[@name='ChunkBuffer']/method[@name='getNext' and count(parameter)=0]"
		public unsafe global::IO.Ktor.Utils.IO.Core.Internal.ChunkBuffer? Next {
			[Register ("getNext", "()Lio/ktor/utils/io/core/internal/ChunkBuffer;", "")]
			get {
				const string __id = "getNext.()Lio/ktor/utils/io/core/internal/ChunkBuffer;";
				// A non-virtual call, so ChunkBuffer's own Java getter runs. Unlike the companion
				// getters there is no `!`, so callers must be ready for null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Ktor.Utils.IO.Core.Internal.ChunkBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core.internal']/class[@name='ChunkBuffer']/method[@name='setNext' and count(parameter)=1 and parameter[1][@type='io.ktor.utils.io.core.internal.ChunkBuffer']]"
			[Register ("setNext", "(Lio/ktor/utils/io/core/internal/ChunkBuffer;)V", "")]
			set {
				const string __id = "setNext.(Lio/ktor/utils/io/core/internal/ChunkBuffer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null passes a zero handle, so the Java setter receives null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the assigned wrapper alive until the setter call returns.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core.internal']/class[@name='ChunkBuffer']/method[@name='getOrigin' and count(parameter)=0]"
		public unsafe global::IO.Ktor.Utils.IO.Core.Internal.ChunkBuffer? Origin {
			[Register ("getOrigin", "()Lio/ktor/utils/io/core/internal/ChunkBuffer;", "")]
			get {
				const string __id = "getOrigin.()Lio/ktor/utils/io/core/internal/ChunkBuffer;";
				// Only a getter is bound here, so managed code can read the origin given at
				// construction but cannot change it through this property.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Ktor.Utils.IO.Core.Internal.ChunkBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core.internal']/class[@name='ChunkBuffer']/method[@name='getReferenceCount' and count(parameter)=0]"
		public unsafe int ReferenceCount {
			[Register ("getReferenceCount", "()I", "")]
			get {
				const string __id = "getReferenceCount.()I";
				// Returns the Java int as it is. Nothing is cached, so every read makes a fresh
				// JNI call and sees the current Java value.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core.internal']/class[@name='ChunkBuffer']/method[@name='cleanNext' and count(parameter)=0]"
		[Register ("cleanNext", "()Lio/ktor/utils/io/core/internal/ChunkBuffer;", "")]
		public unsafe global::IO.Ktor.Utils.IO.Core.Internal.ChunkBuffer? CleanNext ()
		{
			const string __id = "cleanNext.()Lio/ktor/utils/io/core/internal/ChunkBuffer;";
			// A plain non-virtual call that returns a nullable wrapper. Any change to Next that
			// the call makes happens on the Java side and shows up on the next read of Next.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Ktor.Utils.IO.Core.Internal.ChunkBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core.internal']/class[@name='ChunkBuffer']/method[@name='release' and count(parameter)=1 and parameter[1][@type='io.ktor.utils.io.pool.ObjectPool']]"
		[Register ("release", "(Lio/ktor/utils/io/pool/ObjectPool;)V", "GetRelease_Lio_ktor_utils_io_pool_ObjectPool_Handler")]
		public virtual unsafe void Release (global::IO.Ktor.Utils.IO.Pool.IObjectPool pool)
		{
			const string __id = "release.(Lio/ktor/utils/io/pool/ObjectPool;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (pool == null ? IntPtr.Zero : ((global::Java.Lang.Object) pool).Handle);
				// Virtual dispatch, unlike the other members here, so a Java subclass's release
				// override runs. A managed override replaces this body, and Java calls reach it
				// through `n_Release_Lio_ktor_utils_io_pool_ObjectPool_`.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (pool);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core.internal']/class[@name='ChunkBuffer']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "")]
		public override sealed unsafe void Reset ()
		{
			// Sealed and invoked non-virtually, so subclasses cannot replace it and ChunkBuffer's
			// own Java reset is what runs.
			const string __id = "reset.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}
	}
}
