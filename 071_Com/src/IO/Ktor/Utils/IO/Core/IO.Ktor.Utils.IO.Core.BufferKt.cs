/*
 * Makes four static Kotlin helpers on ktor Buffer callable from .NET via JNI calls to
 * io/ktor/utils/io/core/BufferKt. CanRead and CanWrite return a boolean computed by Java for the
 * given Buffer. Read and Write pass the Buffer with a Kotlin Function3 callback and return the int
 * the Java method produces. Each call packs its arguments, invokes through the shared _members
 * table, and keeps managed arguments alive until it returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using Kotlin.Jvm.Functions;
namespace IO.Ktor.Utils.IO.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferKt']"
	[global::Android.Runtime.Register ("io/ktor/utils/io/core/BufferKt", DoNotGenerateAcw=true)]
	public sealed partial class BufferKt : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the BufferKt Java class, read from _members.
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

		internal BufferKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferKt']/method[@name='canRead' and count(parameter)=1 and parameter[1][@type='io.ktor.utils.io.core.Buffer']]"
		[Register ("canRead", "(Lio/ktor/utils/io/core/Buffer;)Z", "")]
		public unsafe static bool CanRead (global::IO.Ktor.Utils.IO.Core.Buffer? obj)
		{
			// The boolean is computed by the Java canRead; a null Buffer is sent as a null
			// reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("canRead.(Lio/ktor/utils/io/core/Buffer;)Z", __args);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferKt']/method[@name='canWrite' and count(parameter)=1 and parameter[1][@type='io.ktor.utils.io.core.Buffer']]"
		[Register ("canWrite", "(Lio/ktor/utils/io/core/Buffer;)Z", "")]
		public unsafe static bool CanWrite (global::IO.Ktor.Utils.IO.Core.Buffer? obj)
		{
			// Counterpart of CanRead, forwarding to the Java canWrite.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("canWrite.(Lio/ktor/utils/io/core/Buffer;)Z", __args);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferKt']/method[@name='read' and count(parameter)=2 and parameter[1][@type='io.ktor.utils.io.core.Buffer'] and parameter[2][@type='kotlin.jvm.functions.Function3']]"
		[Register ("read", "(Lio/ktor/utils/io/core/Buffer;Lkotlin/jvm/functions/Function3;)I", "")]
		public unsafe static int Read (global::IO.Ktor.Utils.IO.Core.Buffer? obj, global::Kotlin.Jvm.Functions.IFunction3? block)
		{
			// The Function3 callback must be a Java-visible object, since only its handle crosses
			// JNI; the Java side runs it and returns an int.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue ((block == null) ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
				return _members.StaticMethods.InvokeInt32Method ("read.(Lio/ktor/utils/io/core/Buffer;Lkotlin/jvm/functions/Function3;)I", __args);
			} finally {
				GC.KeepAlive (obj);
				GC.KeepAlive (block);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferKt']/method[@name='write' and count(parameter)=2 and parameter[1][@type='io.ktor.utils.io.core.Buffer'] and parameter[2][@type='kotlin.jvm.functions.Function3']]"
		[Register ("write", "(Lio/ktor/utils/io/core/Buffer;Lkotlin/jvm/functions/Function3;)I", "")]
		public unsafe static int Write (global::IO.Ktor.Utils.IO.Core.Buffer? obj, global::Kotlin.Jvm.Functions.IFunction3? block)
		{
			// Same shape as Read, calling the Java write with the Buffer and the callback.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue ((block == null) ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
				return _members.StaticMethods.InvokeInt32Method ("write.(Lio/ktor/utils/io/core/Buffer;Lkotlin/jvm/functions/Function3;)I", __args);
			} finally {
				GC.KeepAlive (obj);
				GC.KeepAlive (block);
			}
		}

		/// <summary>
		/// Static member table used by all four methods to find their Java counterparts.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/utils/io/core/BufferKt", typeof (BufferKt));

	}
}
