/*
 * Wraps a Java outgoing-content object built around body, a two-argument Kotlin function, along
 * with a content type, a status and an optional boxed length. The constructor marshals these four
 * arguments to Java and binds the created object's handle to this peer. WriteTo follows the Kotlin
 * suspend-function calling convention: it takes a channel and a continuation, and returns either
 * the result or a marker meaning the call suspended and will finish through the continuation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Http.Content {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.ktor.http.content']/class[@name='ChannelWriterContent']"
	[Register ("io/ktor/http/content/ChannelWriterContent", DoNotGenerateAcw=true)]
	public sealed class ChannelWriterContent : IO.Ktor.Http.Content.OutgoingContent.WriteChannelContent {

		/// <summary>
		/// The new modifier hides the base type's class_ref, so this type reports the handle of its
		/// own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; it skips the argument
		/// marshalling below.
		/// </summary>
		internal ChannelWriterContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.ktor.http.content']/class[@name='ChannelWriterContent']/constructor[@name='ChannelWriterContent' and count(parameter)=4 and parameter[1][@type='kotlin.jvm.functions.Function2'] and parameter[2][@type='io.ktor.http.ContentType'] and parameter[3][@type='io.ktor.http.HttpStatusCode'] and parameter[4][@type='java.lang.Long']]"
		[Register (".ctor", "(Lkotlin/jvm/functions/Function2;Lio/ktor/http/ContentType;Lio/ktor/http/HttpStatusCode;Ljava/lang/Long;)V", "")]
		public unsafe ChannelWriterContent (global::Kotlin.Jvm.Functions.IFunction2 body, global::IO.Ktor.Http.ContentType contentType, global::IO.Ktor.Http.HttpStatusCode status, global::Java.Lang.Long contentLength) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime activates this peer for a Java-created
			// object, so creation is skipped.
			if (((global::IO.Ktor.Http.Content.ChannelWriterContent) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// body is cast to Java.Lang.Object to get its handle, so an IFunction2 that is not
				// a Java.Lang.Object throws InvalidCastException here; a null body becomes a null
				// reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((body == null) ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((contentType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentType).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
				// contentLength is a boxed Java Long, so it can be null, and null reaches Java as
				// a null reference rather than as zero.
				__args [3] = new global::Java.Interop.JniArgumentValue ((contentLength == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentLength).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/functions/Function2;Lio/ktor/http/ContentType;Lio/ktor/http/HttpStatusCode;Ljava/lang/Long;)V", this.GetType (), __args);
				// The peer takes over the local reference before the Java constructor runs, so
				// callbacks during construction can find this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/functions/Function2;Lio/ktor/http/ContentType;Lio/ktor/http/HttpStatusCode;Ljava/lang/Long;)V", this, __args);
			} finally {
				// Keeps all four arguments reachable until the Java constructor has returned,
				// since only their handles were passed.
				global::System.GC.KeepAlive (body);
				global::System.GC.KeepAlive (contentType);
				global::System.GC.KeepAlive (status);
				global::System.GC.KeepAlive (contentLength);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.http.content']/class[@name='ChannelWriterContent']/method[@name='writeTo' and count(parameter)=2 and parameter[1][@type='io.ktor.utils.io.ByteWriteChannel'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
		[Register ("writeTo", "(Lio/ktor/utils/io/ByteWriteChannel;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public override unsafe global::Java.Lang.Object WriteTo (global::IO.Ktor.Utils.IO.IByteWriteChannel channel, global::Kotlin.Coroutines.IContinuation _completion)
		{
			// Method-lookup key made of the Java name and JNI signature, cached by _members.
			const string __id = "writeTo.(Lio/ktor/utils/io/ByteWriteChannel;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((channel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channel).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((_completion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				// Dispatches virtually to the Java writeTo, passing the channel and continuation
				// handles.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The result is wrapped as a plain Java.Lang.Object, so callers must tell a
				// finished result from the suspension marker themselves; a null result becomes
				// null.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (channel);
				global::System.GC.KeepAlive (_completion);
			}
		}

		/// <summary>
		/// Ties this class to its Java class by JNI name; the constructor and WriteTo resolve
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/http/content/ChannelWriterContent", typeof (IO.Ktor.Http.Content.ChannelWriterContent));
			}
}
