/*
 * Exposes the Kotlin `io.ktor.utils.io.ByteReadChannel` interface to .NET through the Android Java
 * binding runtime. Each member's `Register` attribute pairs a managed member with a Java method
 * name and JNI signature, and names a connector handler in `IByteReadChannelInvoker`. That invoker
 * is the class the runtime wraps around any Java object that implements the interface. Suspending
 * Kotlin functions appear here with a trailing `IContinuation` parameter and a `Java.Lang.Object`
 * return. This follows the Kotlin JVM convention: such a call returns either the boxed result or
 * the coroutine suspension marker. The nested `Companion` and `DefaultImpls` classes wrap the Java
 * nested classes of the same names, and each keeps its own `JniPeerMembers` table.
 */
namespace IO.Ktor.Utils.IO {
	using System;

	/// <summary>
	/// The third argument names the invoker type that the runtime instantiates when a Java object
	/// of this interface reaches managed code and no more specific managed peer exists for it.
	/// </summary>
	[global::Android.Runtime.Register ("io/ktor/utils/io/ByteReadChannel", "", "IO.Ktor.Utils.IO.IByteReadChannelInvoker")]
	public interface IByteReadChannel : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The `true` argument marks the peer type as an interface, so member lookups resolve
		/// against `io/ktor/utils/io/ByteReadChannel` as an interface rather than a class.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/ktor/utils/io/ByteReadChannel", typeof (IByteReadChannel), true);

		/// <summary>
		/// Suspending: `p0` is the Kotlin continuation that resumes the caller. The returned object
		/// is either the result or the suspension marker, so callers must handle both.
		/// </summary>
		[global::Android.Runtime.Register ("awaitContent", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetAwaitContent_Lkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		global::Java.Lang.Object AwaitContent (global::Kotlin.Coroutines.IContinuation p0);

		/// <summary>
		/// Unlike most members here, the JNI signature ends in `Z` and takes no continuation, so
		/// this call completes synchronously and returns a plain boolean.
		/// </summary>
		[global::Android.Runtime.Register ("cancel", "(Ljava/lang/Throwable;)Z", "GetCancel_Ljava_lang_Throwable_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		bool Cancel (global::Java.Lang.Throwable cause);

		/// <summary>
		/// The `J` in the signature maps `max` to a Java long. The result comes back boxed through
		/// `Object` because the call is suspending.
		/// </summary>
		[global::Android.Runtime.Register ("discard", "(JLkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetDiscard_JLkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		global::Java.Lang.Object Discard (long max, global::Kotlin.Coroutines.IContinuation p1);

		/// <summary>
		/// `JavaTypeParameters` records the Java generic parameter `R`, which the managed signature
		/// erases to `Java.Lang.Object`. Callers must cast the result to whatever the visitor
		/// produces.
		/// </summary>
		[global::Android.Runtime.Register ("lookAhead", "(Lkotlin/jvm/functions/Function1;)Ljava/lang/Object;", "GetLookAhead_Lkotlin_jvm_functions_Function1_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		[global::System.Obsolete ("deprecated")]
		global::Java.Lang.Object LookAhead (global::Kotlin.Jvm.Functions.IFunction1 visitor);

		/// <summary>
		/// Same erased `R` as `LookAhead`, but the visitor is a two-argument function and the call
		/// suspends through `p1`.
		/// </summary>
		[global::Android.Runtime.Register ("lookAheadSuspend", "(Lkotlin/jvm/functions/Function2;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetLookAheadSuspend_Lkotlin_jvm_functions_Function2_Lkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		[global::System.Obsolete ("deprecated")]
		global::Java.Lang.Object LookAheadSuspend (global::Kotlin.Jvm.Functions.IFunction2 visitor, global::Kotlin.Coroutines.IContinuation p1);

		/// <summary>
		/// The Java name carries a suffix after the hyphen, so `PeekTo` is matched to it only
		/// through this attribute and must not be renamed on the Java side. In the signature
		/// `JJJJ`, the four longs follow the buffer in the order `destinationOffset`, `offset`,
		/// `min`, `max`.
		/// </summary>
		[global::Android.Runtime.Register ("peekTo-lBXzO7A", "(Ljava/nio/ByteBuffer;JJJJLkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetPeekTo_Ljava_nio_ByteBuffer_JJJJLkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		global::Java.Lang.Object PeekTo (
			global::Java.Nio.ByteBuffer p0,
			long destinationOffset,
			long offset,
			long min,
			long max,
			global::Kotlin.Coroutines.IContinuation p5);

		/// <summary>
		/// `min` is a Java int (`I`) and `consumer` a one-argument Kotlin function. The call
		/// suspends through `p2`.
		/// </summary>
		[global::Android.Runtime.Register ("read", "(ILkotlin/jvm/functions/Function1;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetRead_ILkotlin_jvm_functions_Function1_Lkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		global::Java.Lang.Object Read (int min, global::Kotlin.Jvm.Functions.IFunction1 consumer, global::Kotlin.Coroutines.IContinuation p2);

		/// <summary>
		/// The `[BII` signature passes `dst` as a Java byte array, with `offset` and `length`
		/// selecting the slice of it to fill. The result is boxed because the call suspends.
		/// </summary>
		[global::Android.Runtime.Register ("readAvailable", "([BIILkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetReadAvailable_arrayBIILkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		global::Java.Lang.Object ReadAvailable (
			byte [] dst,
			int offset,
			int length,
			global::Kotlin.Coroutines.IContinuation p3);

		/// <summary>
		/// The only `ReadAvailable` overload whose signature returns `I` with no continuation. It
		/// runs synchronously and its int result needs no unboxing.
		/// </summary>
		[global::Android.Runtime.Register ("readAvailable", "(ILkotlin/jvm/functions/Function1;)I", "GetReadAvailable_ILkotlin_jvm_functions_Function1_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		int ReadAvailable (int min, global::Kotlin.Jvm.Functions.IFunction1 block);

		/// <summary>
		/// This overload differs from the `ByteBuffer` one below only in the destination type,
		/// which here is the library's internal `ChunkBuffer` peer.
		/// </summary>
		[global::Android.Runtime.Register ("readAvailable", "(Lio/ktor/utils/io/core/internal/ChunkBuffer;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetReadAvailable_Lio_ktor_utils_io_core_internal_ChunkBuffer_Lkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		global::Java.Lang.Object ReadAvailable (
			global::IO.Ktor.Utils.IO.Core.Internal.ChunkBuffer dst,
			global::Kotlin.Coroutines.IContinuation p1);

		[global::Android.Runtime.Register ("readAvailable", "(Ljava/nio/ByteBuffer;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetReadAvailable_Ljava_nio_ByteBuffer_Lkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		global::Java.Lang.Object ReadAvailable (
			global::Java.Nio.ByteBuffer dst,
			global::Kotlin.Coroutines.IContinuation p1);

		/// <summary>
		/// From here through `ReadLong`, each primitive read shares the shape
		/// `(Continuation)Object`. A value that is not the suspension marker arrives as a boxed
		/// Java object and must be unwrapped to the primitive.
		/// </summary>
		[global::Android.Runtime.Register ("readBoolean", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetReadBoolean_Lkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		global::Java.Lang.Object ReadBoolean (global::Kotlin.Coroutines.IContinuation p0);

		[global::Android.Runtime.Register ("readByte", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetReadByte_Lkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		global::Java.Lang.Object ReadByte (global::Kotlin.Coroutines.IContinuation p0);

		[global::Android.Runtime.Register ("readDouble", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetReadDouble_Lkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		global::Java.Lang.Object ReadDouble (global::Kotlin.Coroutines.IContinuation p0);

		[global::Android.Runtime.Register ("readFloat", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetReadFloat_Lkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		global::Java.Lang.Object ReadFloat (global::Kotlin.Coroutines.IContinuation p0);

		/// <summary>
		/// Its JNI shape `[BII` plus continuation is identical to the array `ReadAvailable`
		/// overload. The two are told apart only by their Java method names.
		/// </summary>
		[global::Android.Runtime.Register ("readFully", "([BIILkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetReadFully_arrayBIILkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		global::Java.Lang.Object ReadFully (
			byte [] dst,
			int offset,
			int length,
			global::Kotlin.Coroutines.IContinuation p3);

		/// <summary>
		/// `n` is a Java int. The destination is the internal `ChunkBuffer` peer, as in the
		/// matching `ReadAvailable` overload.
		/// </summary>
		[global::Android.Runtime.Register ("readFully", "(Lio/ktor/utils/io/core/internal/ChunkBuffer;ILkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetReadFully_Lio_ktor_utils_io_core_internal_ChunkBuffer_ILkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		global::Java.Lang.Object ReadFully (
			global::IO.Ktor.Utils.IO.Core.Internal.ChunkBuffer dst,
			int n,
			global::Kotlin.Coroutines.IContinuation p2);

		[global::Android.Runtime.Register ("readFully", "(Ljava/nio/ByteBuffer;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetReadFully_Ljava_nio_ByteBuffer_Lkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		global::Java.Lang.Object ReadFully (
			global::Java.Nio.ByteBuffer dst,
			global::Kotlin.Coroutines.IContinuation p1);

		[global::Android.Runtime.Register ("readInt", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetReadInt_Lkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		global::Java.Lang.Object ReadInt (global::Kotlin.Coroutines.IContinuation p0);

		[global::Android.Runtime.Register ("readLong", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetReadLong_Lkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		global::Java.Lang.Object ReadLong (global::Kotlin.Coroutines.IContinuation p0);

		/// <summary>
		/// `size` is a Java int (`I`), whereas `ReadRemaining` below takes a long (`J`) limit.
		/// </summary>
		[global::Android.Runtime.Register ("readPacket", "(ILkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetReadPacket_ILkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		global::Java.Lang.Object ReadPacket (
			int size,
			global::Kotlin.Coroutines.IContinuation p1);

		/// <summary>
		/// `limit` is passed as a Java long, so values above the int range are accepted here.
		/// </summary>
		[global::Android.Runtime.Register ("readRemaining", "(JLkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetReadRemaining_JLkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		global::Java.Lang.Object ReadRemaining (
			long limit,
			global::Kotlin.Coroutines.IContinuation p1);

		/// <summary>
		/// Signature returns `V` with no continuation, so the consumer callback is invoked within a
		/// synchronous, void call.
		/// </summary>
		[global::Android.Runtime.Register ("readSession", "(Lkotlin/jvm/functions/Function1;)V", "GetReadSession_Lkotlin_jvm_functions_Function1_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		[global::System.Obsolete ("deprecated")]
		void ReadSession (global::Kotlin.Jvm.Functions.IFunction1 consumer);

		[global::Android.Runtime.Register ("readShort", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetReadShort_Lkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		global::Java.Lang.Object ReadShort (global::Kotlin.Coroutines.IContinuation p0);

		/// <summary>
		/// The suspending counterpart of `ReadSession`: the consumer is a two-argument function and
		/// the caller resumes through `p1`.
		/// </summary>
		[global::Android.Runtime.Register ("readSuspendableSession", "(Lkotlin/jvm/functions/Function2;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetReadSuspendableSession_Lkotlin_jvm_functions_Function2_Lkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		[global::System.Obsolete ("deprecated")]
		global::Java.Lang.Object ReadSuspendableSession (
			global::Kotlin.Jvm.Functions.IFunction2 consumer,
			global::Kotlin.Coroutines.IContinuation p1);

		/// <summary>
		/// `limit` is a Java int. The line result comes back boxed through `Object` or as the
		/// suspension marker.
		/// </summary>
		[global::Android.Runtime.Register ("readUTF8Line", "(ILkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetReadUTF8Line_ILkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		global::Java.Lang.Object ReadUTF8Line (
			int limit,
			global::Kotlin.Coroutines.IContinuation p1);

		[global::Android.Runtime.Register ("readUTF8LineTo", "(Ljava/lang/Appendable;ILkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetReadUTF8LineTo_Ljava_lang_Appendable_ILkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A extends java.lang.Appendable"})]
		global::Java.Lang.Object ReadUTF8LineTo (
			global::Java.Lang.Object @out,
			int limit,
			global::Kotlin.Coroutines.IContinuation p2);

		// Metadata.xml XPath property reference: path="/api/package[@name='io.ktor.utils.io']/interface[@name='ByteReadChannel']/property[@name='availableForRead']"
		int AvailableForRead {
			// Only the getter is registered, mapping to `getAvailableForRead` with signature
			// `()I`. The interface has no setter.
			[global::Android.Runtime.Register ("getAvailableForRead", "()I", "GetGetAvailableForReadHandler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
			get;
		}
		// Metadata.xml XPath property reference: path="/api/package[@name='io.ktor.utils.io']/interface[@name='ByteReadChannel']/property[@name='closedCause']"
		global::Java.Lang.Throwable ClosedCause {
			// Returns the Java `Throwable` peer through `getClosedCause`.
			[global::Android.Runtime.Register ("getClosedCause", "()Ljava/lang/Throwable;", "GetGetClosedCauseHandler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
			get;
		}
		// Metadata.xml XPath property reference: path="/api/package[@name='io.ktor.utils.io']/interface[@name='ByteReadChannel']/property[@name='isClosedForRead']"
		bool IsClosedForRead {
			// The Java getter is named `isClosedForRead` rather than using a `get` prefix, so the
			// registered name differs in form from the other getters.
			[global::Android.Runtime.Register ("isClosedForRead", "()Z", "GetIsClosedForReadHandler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
			get;
		}
		// Metadata.xml XPath property reference: path="/api/package[@name='io.ktor.utils.io']/interface[@name='ByteReadChannel']/property[@name='isClosedForWrite']"
		bool IsClosedForWrite {
			[global::Android.Runtime.Register ("isClosedForWrite", "()Z", "GetIsClosedForWriteHandler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
			get;
		}
		// Metadata.xml XPath property reference: path="/api/package[@name='io.ktor.utils.io']/interface[@name='ByteReadChannel']/property[@name='totalBytesRead']"
		long TotalBytesRead {
			// Signature `()J` maps this to a Java long, hence the `long` property type.
			[global::Android.Runtime.Register ("getTotalBytesRead", "()J", "GetGetTotalBytesReadHandler:IO.Ktor.Utils.IO.IByteReadChannelInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		/// <summary>
		/// `DoNotGenerateAcw=true` tells the build not to generate a Java callable wrapper, because
		/// the Java class `ByteReadChannel$Companion` already exists and this type only wraps it.
		/// </summary>
		[global::Android.Runtime.Register ("io/ktor/utils/io/ByteReadChannel$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Used by the runtime to wrap an existing Java instance. `transfer` says whether this
			/// peer takes over, copies or leaves the JNI reference.
			/// </summary>
			internal Companion (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Separate from the interface's table, so calls made through `Companion` resolve
			/// against the `ByteReadChannel$Companion` Java class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/ktor/utils/io/ByteReadChannel$Companion", typeof (global::IO.Ktor.Utils.IO.IByteReadChannel.Companion));

			/// <summary>
			/// `new` hides the base `class_ref`, returning the JNI class handle of the Companion
			/// type from its own peer table.
			/// </summary>
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			// Metadata.xml XPath property reference: path="/api/package[@name='io.ktor.utils.io']/interface[@name='ByteReadChannel']/interface[@name='Companion']/property[@name='Empty']"
			public unsafe global::IO.Ktor.Utils.IO.IByteReadChannel Empty {
				[global::Android.Runtime.Register ("getEmpty", "()Lio/ktor/utils/io/ByteReadChannel;", "")]
				get {
					// The key joins the Java method name and JNI signature with a dot. `_members`
					// uses it to find the `getEmpty` method ID.
					const string __id = "getEmpty.()Lio/ktor/utils/io/ByteReadChannel;";
					// Calls `getEmpty` non-virtually on this instance with no arguments.
					// `TransferLocalRef` hands the returned local reference to `GetObject`, which
					// wraps it as `IByteReadChannel`, going through the invoker when no managed
					// peer exists, and returns null for a null handle.
					return global::Java.Lang.Object.GetObject<global::IO.Ktor.Utils.IO.IByteReadChannel> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Same peer plumbing as `Companion`, also without a generated callable wrapper. No Java
		/// methods of `ByteReadChannel$DefaultImpls` are exposed here.
		/// </summary>
		[global::Android.Runtime.Register ("io/ktor/utils/io/ByteReadChannel$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {

			/// <summary>
			/// Called by the runtime when it wraps a Java `DefaultImpls` instance.
			/// </summary>
			internal DefaultImpls (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Resolves against `ByteReadChannel$DefaultImpls`, independently of the interface and
			/// `Companion` tables.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/ktor/utils/io/ByteReadChannel$DefaultImpls", typeof (global::IO.Ktor.Utils.IO.IByteReadChannel.DefaultImpls));

			/// <summary>
			/// Hides the base `class_ref` to return the `DefaultImpls` Java class handle.
			/// </summary>
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}
	}
}
