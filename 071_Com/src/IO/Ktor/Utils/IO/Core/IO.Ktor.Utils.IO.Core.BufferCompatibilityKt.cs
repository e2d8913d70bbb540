/*
 * Exposes a set of static Kotlin helpers for ktor Buffer objects to .NET by forwarding each call
 * over JNI to the Java class io/ktor/utils/io/core/BufferCompatibilityKt. Most methods follow one
 * path: pack the arguments into a stack-allocated JniArgumentValue array, invoke the static Java
 * method through the shared _members table by name and signature, wrap any returned reference as a
 * managed peer, then keep the managed arguments alive until the call is over. The string overloads
 * of Append convert to a Java string and reuse the ICharSequence overloads. No state is kept
 * besides the static _members lookup table.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using Kotlin.Jvm.Functions;
namespace IO.Ktor.Utils.IO.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferCompatibilityKt']"
	[global::Android.Runtime.Register ("io/ktor/utils/io/core/BufferCompatibilityKt", DoNotGenerateAcw=true)]
	public sealed partial class BufferCompatibilityKt : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table rather than looked
		/// up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static member table, so the base Object resolves methods against
		/// BufferCompatibilityKt rather than a subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:DynamicallyAccessedMemberTypes.PublicConstructors", Justification = "Member is not instantiated in Java code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the base type uses to decide whether a call targets this exact Java class;
		/// it is the same handle class_ref returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, paired with ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:DynamicallyAccessedMemberTypes.PublicConstructors", Justification = "Member is not instantiated in Java code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer takes ownership of
		/// that reference or only borrows it.
		/// </summary>
		internal BufferCompatibilityKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferCompatibilityKt']/method[@name='append' and count(parameter)=2 and parameter[1][@type='io.ktor.utils.io.core.Buffer'] and parameter[2][@type='char']]"
		[global::System.ObsoleteAttribute (@"deprecated")]
		[global::Android.Runtime.Register ("append", "(Lio/ktor/utils/io/core/Buffer;C)Lio/ktor/utils/io/core/Buffer;", "")]
		public unsafe static global::IO.Ktor.Utils.IO.Core.Buffer? Append (global::IO.Ktor.Utils.IO.Core.Buffer? obj, char c)
		{
			// Appends one char; the returned Buffer is whatever the Java method hands back,
			// wrapped as a new or existing peer.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed Buffer is passed to Java as a null reference (IntPtr.Zero); any
				// null check is left to the Java side.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (c);
				// The string key joins the Java method name and its JNI signature, and must match
				// the Register attribute exactly or the method lookup fails at run time.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("append.(Lio/ktor/utils/io/core/Buffer;C)Lio/ktor/utils/io/core/Buffer;", __args);
				// TransferLocalRef lets the wrapper take over the JNI local reference from the
				// call, so nothing else must delete it.
				return global::Java.Lang.Object.GetObject<global::IO.Ktor.Utils.IO.Core.Buffer> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps obj reachable until the native call has returned; without it the peer
				// could be collected mid-call and its handle become invalid.
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferCompatibilityKt']/method[@name='append' and count(parameter)=4 and parameter[1][@type='io.ktor.utils.io.core.Buffer'] and parameter[2][@type='char[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::System.ObsoleteAttribute (@"deprecated")]
		[global::Android.Runtime.Register ("append", "(Lio/ktor/utils/io/core/Buffer;[CII)Lio/ktor/utils/io/core/Buffer;", "")]
		public unsafe static global::IO.Ktor.Utils.IO.Core.Buffer? Append (global::IO.Ktor.Utils.IO.Core.Buffer? obj, char[] csq, int start, int end)
		{
			// Copies the managed char array into a new Java char[] before the call; start and end
			// are passed through unchanged and are checked, if at all, only by the Java side.
			IntPtr native_csq = global::Android.Runtime.JNIEnv.NewArray (csq);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_csq);
				__args [2] = new JniArgumentValue (start);
				__args [3] = new JniArgumentValue (end);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("append.(Lio/ktor/utils/io/core/Buffer;[CII)Lio/ktor/utils/io/core/Buffer;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Ktor.Utils.IO.Core.Buffer> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null array was given a Java copy, so only then are its contents
				// copied back and its local reference freed.
				if (csq != null) {
					// Copying back means any change the Java method makes to the char[] becomes
					// visible in csq after the call.
					global::Android.Runtime.JNIEnv.CopyArray (native_csq, csq);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_csq);
				}
				GC.KeepAlive (obj);
				GC.KeepAlive (csq);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferCompatibilityKt']/method[@name='append' and count(parameter)=2 and parameter[1][@type='io.ktor.utils.io.core.Buffer'] and parameter[2][@type='java.lang.CharSequence']]"
		[global::System.ObsoleteAttribute (@"deprecated")]
		[global::Android.Runtime.Register ("append", "(Lio/ktor/utils/io/core/Buffer;Ljava/lang/CharSequence;)Lio/ktor/utils/io/core/Buffer;", "")]
		public unsafe static global::IO.Ktor.Utils.IO.Core.Buffer? Append (global::IO.Ktor.Utils.IO.Core.Buffer? obj, global::Java.Lang.ICharSequence? csq)
		{
			// Creates a JNI local reference for the char sequence, which must be released in the
			// finally block.
			IntPtr native_csq = global::Android.Runtime.CharSequence.ToLocalJniHandle (csq);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_csq);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("append.(Lio/ktor/utils/io/core/Buffer;Ljava/lang/CharSequence;)Lio/ktor/utils/io/core/Buffer;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Ktor.Utils.IO.Core.Buffer> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the local reference made above whether the call succeeded or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_csq);
				GC.KeepAlive (obj);
				GC.KeepAlive (csq);
			}
		}

		/// <summary>
		/// Convenience overload taking a .NET string, bridged through the ICharSequence overload.
		/// </summary>
		[global::System.ObsoleteAttribute (@"deprecated")]
		public static global::IO.Ktor.Utils.IO.Core.Buffer? Append (global::IO.Ktor.Utils.IO.Core.Buffer? obj, string? csq)
		{
			// A null string stays null, so the Java method receives a null reference; otherwise
			// the text is wrapped as a Java string, which implements ICharSequence.
			global::Java.Lang.String? bridge_csq = csq == null ? null : new global::Java.Lang.String (csq);
			global::IO.Ktor.Utils.IO.Core.Buffer? __result = BufferCompatibilityKt.Append (obj, bridge_csq);
			// Disposes the temporary Java string right after the call rather than waiting for the
			// garbage collector.
			bridge_csq?.Dispose ();
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferCompatibilityKt']/method[@name='append' and count(parameter)=4 and parameter[1][@type='io.ktor.utils.io.core.Buffer'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::System.ObsoleteAttribute (@"deprecated")]
		[global::Android.Runtime.Register ("append", "(Lio/ktor/utils/io/core/Buffer;Ljava/lang/CharSequence;II)Lio/ktor/utils/io/core/Buffer;", "")]
		public unsafe static global::IO.Ktor.Utils.IO.Core.Buffer? Append (global::IO.Ktor.Utils.IO.Core.Buffer? obj, global::Java.Lang.ICharSequence? csq, int start, int end)
		{
			// Same as the two-argument CharSequence overload, with start and end passed through
			// for the Java side to interpret.
			IntPtr native_csq = global::Android.Runtime.CharSequence.ToLocalJniHandle (csq);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_csq);
				__args [2] = new JniArgumentValue (start);
				__args [3] = new JniArgumentValue (end);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("append.(Lio/ktor/utils/io/core/Buffer;Ljava/lang/CharSequence;II)Lio/ktor/utils/io/core/Buffer;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Ktor.Utils.IO.Core.Buffer> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_csq);
				GC.KeepAlive (obj);
				GC.KeepAlive (csq);
			}
		}

		/// <summary>
		/// String form of the ranged Append; the same null and dispose handling as the unranged
		/// string overload applies.
		/// </summary>
		[global::System.ObsoleteAttribute (@"deprecated")]
		public static global::IO.Ktor.Utils.IO.Core.Buffer? Append (global::IO.Ktor.Utils.IO.Core.Buffer? obj, string? csq, int start, int end)
		{
			global::Java.Lang.String? bridge_csq = csq == null ? null : new global::Java.Lang.String (csq);
			global::IO.Ktor.Utils.IO.Core.Buffer? __result = BufferCompatibilityKt.Append (obj, bridge_csq, start, end);
			bridge_csq?.Dispose ();
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferCompatibilityKt']/method[@name='fill' and count(parameter)=3 and parameter[1][@type='io.ktor.utils.io.core.Buffer'] and parameter[2][@type='int'] and parameter[3][@type='byte']]"
		[global::Android.Runtime.Register ("fill", "(Lio/ktor/utils/io/core/Buffer;IB)V", "")]
		public unsafe static void Fill (global::IO.Ktor.Utils.IO.Core.Buffer? obj, int times, sbyte value)
		{
			// Forwards to the Java fill taking an int count and a signed byte; the value is passed
			// as is, so for example -1 arrives as Java byte -1.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (times);
				__args [2] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("fill.(Lio/ktor/utils/io/core/Buffer;IB)V", __args);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferCompatibilityKt']/method[@name='fill' and count(parameter)=3 and parameter[1][@type='io.ktor.utils.io.core.Buffer'] and parameter[2][@type='long'] and parameter[3][@type='byte']]"
		[global::System.ObsoleteAttribute (@"deprecated")]
		[global::Android.Runtime.Register ("fill", "(Lio/ktor/utils/io/core/Buffer;JB)V", "")]
		public unsafe static void Fill (global::IO.Ktor.Utils.IO.Core.Buffer? obj, long n, sbyte v)
		{
			// Same call, but with a long count, which picks the (…JB)V signature, so a count above
			// int.MaxValue can be passed.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (n);
				__args [2] = new JniArgumentValue (v);
				_members.StaticMethods.InvokeVoidMethod ("fill.(Lio/ktor/utils/io/core/Buffer;JB)V", __args);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferCompatibilityKt']/method[@name='fill-sEu17AQ' and count(parameter)=3 and parameter[1][@type='io.ktor.utils.io.core.Buffer'] and parameter[2][@type='int'] and parameter[3][@type='byte']]"
		[global::Android.Runtime.Register ("fill-sEu17AQ", "(Lio/ktor/utils/io/core/Buffer;IB)V", "")]
		public unsafe static void Fill (global::IO.Ktor.Utils.IO.Core.Buffer? obj, int times, byte value)
		{
			// The byte overload has the same JNI signature as the sbyte one but binds to the Java
			// method named fill-sEu17AQ, so the two overloads reach different Java methods.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (times);
				__args [2] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("fill-sEu17AQ.(Lio/ktor/utils/io/core/Buffer;IB)V", __args);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferCompatibilityKt']/method[@name='flush' and count(parameter)=1 and parameter[1][@type='io.ktor.utils.io.core.Buffer']]"
		[global::System.ObsoleteAttribute (@"deprecated")]
		[global::Android.Runtime.Register ("flush", "(Lio/ktor/utils/io/core/Buffer;)V", "")]
		public unsafe static void Flush (global::IO.Ktor.Utils.IO.Core.Buffer? obj)
		{
			// Forwards to the Java flush for the given Buffer; nothing is returned.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				_members.StaticMethods.InvokeVoidMethod ("flush.(Lio/ktor/utils/io/core/Buffer;)V", __args);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferCompatibilityKt']/method[@name='makeView' and count(parameter)=1 and parameter[1][@type='io.ktor.utils.io.core.Buffer']]"
		[global::System.ObsoleteAttribute (@"deprecated")]
		[global::Android.Runtime.Register ("makeView", "(Lio/ktor/utils/io/core/Buffer;)Lio/ktor/utils/io/core/Buffer;", "")]
		public unsafe static global::IO.Ktor.Utils.IO.Core.Buffer? MakeView (global::IO.Ktor.Utils.IO.Core.Buffer? obj)
		{
			// Returns the Buffer produced by the Java makeView, wrapped as a managed peer.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("makeView.(Lio/ktor/utils/io/core/Buffer;)Lio/ktor/utils/io/core/Buffer;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Ktor.Utils.IO.Core.Buffer> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferCompatibilityKt']/method[@name='makeView' and count(parameter)=1 and parameter[1][@type='io.ktor.utils.io.core.internal.ChunkBuffer']]"
		[global::System.ObsoleteAttribute (@"deprecated")]
		[global::Android.Runtime.Register ("makeView", "(Lio/ktor/utils/io/core/internal/ChunkBuffer;)Lio/ktor/utils/io/core/internal/ChunkBuffer;", "")]
		public unsafe static global::IO.Ktor.Utils.IO.Core.Internal.ChunkBuffer? MakeView (global::IO.Ktor.Utils.IO.Core.Internal.ChunkBuffer? obj)
		{
			// Overload for ChunkBuffer that reaches a separate Java method with its own signature
			// and returns a ChunkBuffer peer.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("makeView.(Lio/ktor/utils/io/core/internal/ChunkBuffer;)Lio/ktor/utils/io/core/internal/ChunkBuffer;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Ktor.Utils.IO.Core.Internal.ChunkBuffer> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferCompatibilityKt']/method[@name='pushBack' and count(parameter)=2 and parameter[1][@type='io.ktor.utils.io.core.Buffer'] and parameter[2][@type='int']]"
		[global::System.ObsoleteAttribute (@"deprecated")]
		[global::Android.Runtime.Register ("pushBack", "(Lio/ktor/utils/io/core/Buffer;I)V", "")]
		public unsafe static void PushBack (global::IO.Ktor.Utils.IO.Core.Buffer? obj, int n)
		{
			// Passes n to the Java pushBack unchanged; any range check happens on the Java side.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (n);
				_members.StaticMethods.InvokeVoidMethod ("pushBack.(Lio/ktor/utils/io/core/Buffer;I)V", __args);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferCompatibilityKt']/method[@name='readFully' and count(parameter)=4 and parameter[1][@type='io.ktor.utils.io.core.Buffer'] and parameter[2][@type='java.lang.Byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("readFully", "(Lio/ktor/utils/io/core/Buffer;[Ljava/lang/Byte;II)V", "")]
		public unsafe static void ReadFully (global::IO.Ktor.Utils.IO.Core.Buffer? obj, global::Java.Lang.Byte?[]? dst, int offset, int length)
		{
			// Builds a Java array of boxed Byte objects from dst, so each element is its own Java
			// object rather than a primitive byte.
			IntPtr native_dst = global::Android.Runtime.JNIEnv.NewArray<global::Java.Lang.Byte> (dst);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_dst);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (length);
				_members.StaticMethods.InvokeVoidMethod ("readFully.(Lio/ktor/utils/io/core/Buffer;[Ljava/lang/Byte;II)V", __args);
			} finally {
				// After the call, the Java array is copied back so dst shows what the Java method
				// wrote into it between offset and offset+length.
				if (dst != null) {
					global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Byte> (native_dst, dst);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dst);
				}
				GC.KeepAlive (obj);
				GC.KeepAlive (dst);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferCompatibilityKt']/method[@name='readText' and count(parameter)=5 and parameter[1][@type='io.ktor.utils.io.core.Buffer'] and parameter[2][@type='java.nio.charset.CharsetDecoder'] and parameter[3][@type='java.lang.Appendable'] and parameter[4][@type='boolean'] and parameter[5][@type='int']]"
		[global::System.ObsoleteAttribute (@"deprecated")]
		[global::Android.Runtime.Register ("readText", "(Lio/ktor/utils/io/core/Buffer;Ljava/nio/charset/CharsetDecoder;Ljava/lang/Appendable;ZI)I", "")]
		public unsafe static int ReadText (global::IO.Ktor.Utils.IO.Core.Buffer? obj, global::Java.Nio.Charset.CharsetDecoder? decoder, global::Java.Lang.IAppendable? @out, bool lastBuffer, int max)
		{
			// Hands the decoder, the output Appendable, the lastBuffer flag and max straight to
			// Java and returns the int result it produces.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue ((decoder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) decoder).Handle);
				__args [2] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [3] = new JniArgumentValue (lastBuffer);
				__args [4] = new JniArgumentValue (max);
				// The int comes straight from the Java method; its meaning is defined there.
				return _members.StaticMethods.InvokeInt32Method ("readText.(Lio/ktor/utils/io/core/Buffer;Ljava/nio/charset/CharsetDecoder;Ljava/lang/Appendable;ZI)I", __args);
			} finally {
				GC.KeepAlive (obj);
				GC.KeepAlive (decoder);
				GC.KeepAlive (@out);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='BufferCompatibilityKt']/method[@name='tryPeek' and count(parameter)=1 and parameter[1][@type='io.ktor.utils.io.core.Buffer']]"
		[global::System.ObsoleteAttribute (@"deprecated")]
		[global::Android.Runtime.Register ("tryPeek", "(Lio/ktor/utils/io/core/Buffer;)I", "")]
		public unsafe static int TryPeek (global::IO.Ktor.Utils.IO.Core.Buffer? obj)
		{
			// Returns the int produced by the Java tryPeek for this Buffer.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				return _members.StaticMethods.InvokeInt32Method ("tryPeek.(Lio/ktor/utils/io/core/Buffer;)I", __args);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Shared JNI member table for the Java class; every wrapper above resolves its static
		/// method through it by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/utils/io/core/BufferCompatibilityKt", typeof (BufferCompatibilityKt));

	}
}
