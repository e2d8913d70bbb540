/*
 * Binds static Java methods of io/ktor/serialization/ContentConverterKt from the Ktor
 * serialization library. Deserialize hands Java a list of content converters, a byte read channel,
 * target type info, a charset and a continuation, and returns whatever Object the Java method
 * returns. SuitableCharset and SuitableCharsetOrNull each pass a headers object and a default
 * charset and wrap the Charset that comes back. The managed list is the only argument converted
 * into a new Java reference; every other argument passes its existing handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Serialization
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.ktor.serialization']/class[@name='ContentConverterKt']"
	[global::Android.Runtime.Register ("io/ktor/serialization/ContentConverterKt", DoNotGenerateAcw=true)]
	public sealed partial class ContentConverterKt : global::Java.Lang.Object {

		/// <summary>
		/// Exposes the class handle kept by _members; no new reference is made.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing reference; all members that do work here are static.
		/// </summary>
		internal ContentConverterKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Every static call below finds its method through this one entry, keyed by the Java class
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/ktor/serialization/ContentConverterKt", typeof (ContentConverterKt));


		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.serialization']/class[@name='ContentConverterKt']/method[@name='deserialize' and count(parameter)=5 and parameter[1][@type='java.util.List'] and parameter[2][@type='io.ktor.utils.io.ByteReadChannel'] and parameter[3][@type='io.ktor.util.reflect.TypeInfo'] and parameter[4][@type='java.nio.charset.Charset'] and parameter[5][@type='kotlin.coroutines.Continuation']]"
		[Register ("deserialize", "(Ljava/util/List;Lio/ktor/utils/io/ByteReadChannel;Lio/ktor/util/reflect/TypeInfo;Ljava/nio/charset/Charset;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe static global::Java.Lang.Object? Deserialize (global::System.Collections.Generic.IList<global::IO.Ktor.Serialization.IContentConverter>? p0, global::IO.Ktor.Utils.IO.IByteReadChannel? body, global::IO.Ktor.Util.Reflect.TypeInfo? typeInfo, global::Java.Nio.Charset.Charset? charset, global::Kotlin.Coroutines.IContinuation? p4)
		{
			// ToLocalJniHandle turns the managed IList into a Java list local reference, and the
			// finally block deletes it. The Java method receives that list handle, not the managed
			// object.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::IO.Ktor.Serialization.IContentConverter>.ToLocalJniHandle (p0);
			try {
				// Five slots in descriptor order: converter list, body channel, type info,
				// charset, continuation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (body == null ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
				__args [2] = new JniArgumentValue (typeInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) typeInfo).Handle);
				__args [3] = new JniArgumentValue (charset == null ? IntPtr.Zero : ((global::Java.Lang.Object) charset).Handle);
				// p4 is the Kotlin Continuation. Together with the Object return type this follows
				// Kotlin's suspending-function calling convention, so the returned value may be
				// the coroutine suspension marker rather than a deserialized result.
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("deserialize.(Ljava/util/List;Lio/ktor/utils/io/ByteReadChannel;Lio/ktor/util/reflect/TypeInfo;Ljava/nio/charset/Charset;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", __args);
				// The result is wrapped as a plain Java.Lang.Object because the descriptor returns
				// java/lang/Object. Callers cast it if they need the concrete type described by
				// typeInfo.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the list's local reference even when the call throws. p0 and the other
				// wrappers are kept alive until this point.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (body);
				GC.KeepAlive (typeInfo);
				GC.KeepAlive (charset);
				GC.KeepAlive (p4);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.serialization']/class[@name='ContentConverterKt']/method[@name='suitableCharset' and count(parameter)=2 and parameter[1][@type='io.ktor.http.Headers'] and parameter[2][@type='java.nio.charset.Charset']]"
		[Register ("suitableCharset", "(Lio/ktor/http/Headers;Ljava/nio/charset/Charset;)Ljava/nio/charset/Charset;", "")]
		public unsafe static global::Java.Nio.Charset.Charset? SuitableCharset (global::IO.Ktor.Http.IHeaders? obj, global::Java.Nio.Charset.Charset? defaultCharset)
		{
			// Only borrowed handles are used, so the finally block just keeps both wrappers alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (defaultCharset == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultCharset).Handle);
				// Both charset methods share an identical descriptor, so only the method name in
				// this string separates SuitableCharset from SuitableCharsetOrNull.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("suitableCharset.(Lio/ktor/http/Headers;Ljava/nio/charset/Charset;)Ljava/nio/charset/Charset;", __args);
				// A null Java result becomes null; otherwise the result is wrapped as a Charset
				// that owns the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
				GC.KeepAlive (defaultCharset);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.serialization']/class[@name='ContentConverterKt']/method[@name='suitableCharsetOrNull' and count(parameter)=2 and parameter[1][@type='io.ktor.http.Headers'] and parameter[2][@type='java.nio.charset.Charset']]"
		[Register ("suitableCharsetOrNull", "(Lio/ktor/http/Headers;Ljava/nio/charset/Charset;)Ljava/nio/charset/Charset;", "")]
		public unsafe static global::Java.Nio.Charset.Charset? SuitableCharsetOrNull (global::IO.Ktor.Http.IHeaders? obj, global::Java.Nio.Charset.Charset? defaultCharset)
		{
			// Marshalling is identical to SuitableCharset: headers first, then the default
			// charset.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (defaultCharset == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultCharset).Handle);
				// Any difference in result from SuitableCharset comes only from the Java method
				// named here.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("suitableCharsetOrNull.(Lio/ktor/http/Headers;Ljava/nio/charset/Charset;)Ljava/nio/charset/Charset;", __args);
				// GetObject yields null for a null reference, so a null return is passed straight
				// through to the caller.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
				GC.KeepAlive (defaultCharset);
			}
		}
	}
}
