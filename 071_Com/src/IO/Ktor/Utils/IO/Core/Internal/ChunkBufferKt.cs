/*
 * Gives managed code a typed wrapper for a Java class that exposes no methods here, only the JNI
 * lookup table, the class handle and the runtime plumbing properties. The only constructor is
 * internal and takes an existing handle. Instances therefore come only from wrapping Java
 * references inside this assembly.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace IO.Ktor.Utils.IO.Core.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.ktor.utils.io.core.internal']/class[@name='ChunkBufferKt']"
	[global::Android.Runtime.Register ("io/ktor/utils/io/core/internal/ChunkBufferKt", DoNotGenerateAcw=true)]
	public sealed class ChunkBufferKt : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/utils/io/core/internal/ChunkBufferKt", typeof (ChunkBufferKt));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ChunkBufferKt); }
		}

		/// <summary>
		/// The transfer argument decides whether this wrapper takes ownership of the Java reference
		/// or leaves it with the caller.
		/// </summary>
		internal ChunkBufferKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

}
