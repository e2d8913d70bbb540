/*
 * Lets managed code read and write unsigned numbers, and arrays of them, through static Java
 * methods that take the stream object as their first argument. Java has no unsigned primitives, so
 * each value crosses JNI as the signed type of the same width and is cast with every bit kept.
 * Read methods reinterpret what Java returns, and write methods reinterpret before the call. Array
 * overloads copy the managed array into a new Java array, call the Java method, then copy the
 * whole Java array back and delete its local reference. Every call goes through the static-method
 * side of `_members` and keeps its arguments alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591
#nullable restore

namespace IO.Ktor.Utils.IO.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='UnsignedTypesKt']"
	[global::Android.Runtime.Register ("io/ktor/utils/io/core/UnsignedTypesKt", DoNotGenerateAcw=true)]
	public sealed class UnsignedTypesKt : global::Java.Lang.Object {
		/// <summary>
		/// JNI lookup table for this Java class. All the methods here use its static-method side,
		/// so none of them needs an instance of this wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/utils/io/core/UnsignedTypesKt", typeof (UnsignedTypesKt));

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
			get { return typeof (UnsignedTypesKt); }
		}

		/// <summary>
		/// The only constructor wraps an existing handle and is internal. Managed code calls the
		/// static methods without ever creating an instance.
		/// </summary>
		internal UnsignedTypesKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='UnsignedTypesKt']/method[@name='readFully-Wt3Bwxc' and count(parameter)=4 and parameter[1][@type='io.ktor.utils.io.core.Input'] and parameter[2][@type='short[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("readFully-Wt3Bwxc", "(Lio/ktor/utils/io/core/Input;[SII)V", "")]
		public static unsafe void ReadFully (global::IO.Ktor.Utils.IO.Core.Input obj, ushort[] dst, int offset, int length)
		{
			// The id joins the Java method name, kept exactly as registered, with its JNI
			// signature: Input, a short array, then the offset and length ints.
			const string __id = "readFully-Wt3Bwxc.(Lio/ktor/utils/io/core/Input;[SII)V";
			// Copies all of dst into a new Java short array. ushort and short have the same 16-bit
			// width, so the bits carry over unchanged.
			IntPtr native_dst = JNIEnv.NewArray (dst);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null stream becomes a zero handle, which Java sees as null. No check is made
				// on the managed side.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_dst);
				// offset and length go to Java unchanged; no range check is made here.
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (length);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Copies the entire Java array back into dst, not just the window from offset to
				// offset+length, so the values Java filled in become visible. For example, a
				// 1000-element dst read with length 4 still copies 1000 elements each way. Both
				// the copy and the local-reference delete are skipped when dst is null.
				if (dst != null) {
					JNIEnv.CopyArray (native_dst, dst);
					JNIEnv.DeleteLocalRef (native_dst); }
				// Keeps both wrappers reachable until the call and the copy-back are done.
				GC.KeepAlive (obj);
				GC.KeepAlive (dst);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='UnsignedTypesKt']/method[@name='readFully-o1GoV1E' and count(parameter)=4 and parameter[1][@type='io.ktor.utils.io.core.Input'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("readFully-o1GoV1E", "(Lio/ktor/utils/io/core/Input;[BII)V", "")]
		public static unsafe void ReadFully (global::IO.Ktor.Utils.IO.Core.Input obj, byte[] dst, int offset, int length)
		{
			const string __id = "readFully-o1GoV1E.(Lio/ktor/utils/io/core/Input;[BII)V";
			// The byte overload maps the managed byte array to Java's signed byte array with the
			// bits unchanged. A 255 in dst is therefore the byte -1 on the Java side, and it comes
			// back as 255.
			IntPtr native_dst = JNIEnv.NewArray (dst);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_dst);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (length);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Same full copy-back and cleanup as the short overload: the whole array is copied
				// back, whatever the length.
				if (dst != null) {
					JNIEnv.CopyArray (native_dst, dst);
					JNIEnv.DeleteLocalRef (native_dst); }
				GC.KeepAlive (obj);
				GC.KeepAlive (dst);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='UnsignedTypesKt']/method[@name='readFully-o2ZM2JE' and count(parameter)=4 and parameter[1][@type='io.ktor.utils.io.core.Input'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("readFully-o2ZM2JE", "(Lio/ktor/utils/io/core/Input;[III)V", "")]
		public static unsafe void ReadFully (global::IO.Ktor.Utils.IO.Core.Input obj, uint[] dst, int offset, int length)
		{
			const string __id = "readFully-o2ZM2JE.(Lio/ktor/utils/io/core/Input;[III)V";
			// uint elements travel as Java ints of the same 32-bit width. For example, 4294967295
			// is -1 to Java and is copied back as 4294967295.
			IntPtr native_dst = JNIEnv.NewArray (dst);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_dst);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (length);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (dst != null) {
					JNIEnv.CopyArray (native_dst, dst);
					JNIEnv.DeleteLocalRef (native_dst); }
				GC.KeepAlive (obj);
				GC.KeepAlive (dst);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='UnsignedTypesKt']/method[@name='readFully-pqYNikA' and count(parameter)=4 and parameter[1][@type='io.ktor.utils.io.core.Input'] and parameter[2][@type='long[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("readFully-pqYNikA", "(Lio/ktor/utils/io/core/Input;[JII)V", "")]
		public static unsafe void ReadFully (global::IO.Ktor.Utils.IO.Core.Input obj, ulong[] dst, int offset, int length)
		{
			const string __id = "readFully-pqYNikA.(Lio/ktor/utils/io/core/Input;[JII)V";
			// ulong elements travel as Java longs of the same 64-bit width, so no value is lost
			// either way.
			IntPtr native_dst = JNIEnv.NewArray (dst);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_dst);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (length);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// As in the other overloads, the whole Java array replaces dst's contents before
				// its local reference is deleted.
				if (dst != null) {
					JNIEnv.CopyArray (native_dst, dst);
					JNIEnv.DeleteLocalRef (native_dst); }
				GC.KeepAlive (obj);
				GC.KeepAlive (dst);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='UnsignedTypesKt']/method[@name='readUByte' and count(parameter)=1 and parameter[1][@type='io.ktor.utils.io.core.Input']]"
		[Register ("readUByte", "(Lio/ktor/utils/io/core/Input;)B", "")]
		public static unsafe byte ReadUByte (global::IO.Ktor.Utils.IO.Core.Input obj)
		{
			const string __id = "readUByte.(Lio/ktor/utils/io/core/Input;)B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Java returns a signed byte, and the cast reinterprets it: -1 becomes 255, -128
				// becomes 128, and 0 to 127 stay as they are.
				sbyte __ret = _members.StaticMethods.InvokeSByteMethod (__id, __args);
				return (byte) __ret;
			} finally {
				// The finally block here only keeps obj alive through the call, since no array was
				// created.
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='UnsignedTypesKt']/method[@name='readUInt' and count(parameter)=1 and parameter[1][@type='io.ktor.utils.io.core.Input']]"
		[Register ("readUInt", "(Lio/ktor/utils/io/core/Input;)I", "")]
		public static unsafe uint ReadUInt (global::IO.Ktor.Utils.IO.Core.Input obj)
		{
			const string __id = "readUInt.(Lio/ktor/utils/io/core/Input;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// The cast keeps all 32 bits: -1 becomes 4294967295, and int.MinValue becomes
				// 2147483648.
				int __ret = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return (uint) __ret;
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='UnsignedTypesKt']/method[@name='readULong' and count(parameter)=1 and parameter[1][@type='io.ktor.utils.io.core.Input']]"
		[Register ("readULong", "(Lio/ktor/utils/io/core/Input;)J", "")]
		public static unsafe ulong ReadULong (global::IO.Ktor.Utils.IO.Core.Input obj)
		{
			const string __id = "readULong.(Lio/ktor/utils/io/core/Input;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// The cast keeps all 64 bits: -1 becomes 18446744073709551615, and long.MinValue
				// becomes 9223372036854775808.
				long __ret = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return (ulong) __ret;
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='UnsignedTypesKt']/method[@name='readUShort' and count(parameter)=1 and parameter[1][@type='io.ktor.utils.io.core.Input']]"
		[Register ("readUShort", "(Lio/ktor/utils/io/core/Input;)S", "")]
		public static unsafe ushort ReadUShort (global::IO.Ktor.Utils.IO.Core.Input obj)
		{
			const string __id = "readUShort.(Lio/ktor/utils/io/core/Input;)S";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// The cast keeps all 16 bits: -1 becomes 65535, and -32768 becomes 32768.
				short __ret = _members.StaticMethods.InvokeInt16Method (__id, __args);
				return (ushort) __ret;
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='UnsignedTypesKt']/method[@name='writeFully-Wt3Bwxc' and count(parameter)=4 and parameter[1][@type='io.ktor.utils.io.core.Output'] and parameter[2][@type='short[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("writeFully-Wt3Bwxc", "(Lio/ktor/utils/io/core/Output;[SII)V", "")]
		public static unsafe void WriteFully (global::IO.Ktor.Utils.IO.Core.Output obj, ushort[] array, int offset, int length)
		{
			const string __id = "writeFully-Wt3Bwxc.(Lio/ktor/utils/io/core/Output;[SII)V";
			// The array is copied into a new Java array before the call, so the Java method reads
			// the caller's current values through the same short-array path ReadFully uses.
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_array);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (length);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The copy back runs for writes as well, so after the call the caller's array
				// holds whatever the Java array contains. If Java leaves the array untouched, dst
				// ends with the same values it started with.
				if (array != null) {
					JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array); }
				GC.KeepAlive (obj);
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='UnsignedTypesKt']/method[@name='writeFully-o1GoV1E' and count(parameter)=4 and parameter[1][@type='io.ktor.utils.io.core.Output'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("writeFully-o1GoV1E", "(Lio/ktor/utils/io/core/Output;[BII)V", "")]
		public static unsafe void WriteFully (global::IO.Ktor.Utils.IO.Core.Output obj, byte[] array, int offset, int length)
		{
			const string __id = "writeFully-o1GoV1E.(Lio/ktor/utils/io/core/Output;[BII)V";
			// The byte overload passes the managed bytes to Java's signed byte array with the bits
			// unchanged, so 200 is the byte -56 on the Java side.
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_array);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (length);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (array != null) {
					JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array); }
				GC.KeepAlive (obj);
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='UnsignedTypesKt']/method[@name='writeFully-o2ZM2JE' and count(parameter)=4 and parameter[1][@type='io.ktor.utils.io.core.Output'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("writeFully-o2ZM2JE", "(Lio/ktor/utils/io/core/Output;[III)V", "")]
		public static unsafe void WriteFully (global::IO.Ktor.Utils.IO.Core.Output obj, uint[] array, int offset, int length)
		{
			const string __id = "writeFully-o2ZM2JE.(Lio/ktor/utils/io/core/Output;[III)V";
			// uint elements go to Java as ints: 3000000000 arrives as -1294967296, with the same
			// 32 bits.
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_array);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (length);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (array != null) {
					JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array); }
				GC.KeepAlive (obj);
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='UnsignedTypesKt']/method[@name='writeFully-pqYNikA' and count(parameter)=4 and parameter[1][@type='io.ktor.utils.io.core.Output'] and parameter[2][@type='long[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("writeFully-pqYNikA", "(Lio/ktor/utils/io/core/Output;[JII)V", "")]
		public static unsafe void WriteFully (global::IO.Ktor.Utils.IO.Core.Output obj, ulong[] array, int offset, int length)
		{
			const string __id = "writeFully-pqYNikA.(Lio/ktor/utils/io/core/Output;[JII)V";
			// ulong elements go to Java as longs of the same width, so every bit is kept.
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_array);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (length);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (array != null) {
					JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array); }
				GC.KeepAlive (obj);
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='UnsignedTypesKt']/method[@name='writeUByte-EK-6454' and count(parameter)=2 and parameter[1][@type='io.ktor.utils.io.core.Output'] and parameter[2][@type='byte']]"
		[Register ("writeUByte-EK-6454", "(Lio/ktor/utils/io/core/Output;B)V", "")]
		public static unsafe void WriteUByte (global::IO.Ktor.Utils.IO.Core.Output obj, byte v)
		{
			const string __id = "writeUByte-EK-6454.(Lio/ktor/utils/io/core/Output;B)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// The cast to sbyte keeps the bits: 200 is passed as -56, which is the same bit
				// pattern 0xC8 in Java's byte.
				__args [1] = new JniArgumentValue ((sbyte) v);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='UnsignedTypesKt']/method[@name='writeUInt-Qn1smSk' and count(parameter)=2 and parameter[1][@type='io.ktor.utils.io.core.Output'] and parameter[2][@type='int']]"
		[Register ("writeUInt-Qn1smSk", "(Lio/ktor/utils/io/core/Output;I)V", "")]
		public static unsafe void WriteUInt (global::IO.Ktor.Utils.IO.Core.Output obj, uint v)
		{
			const string __id = "writeUInt-Qn1smSk.(Lio/ktor/utils/io/core/Output;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// The cast to int keeps the bits: 4000000000 is passed as -294967296, the same 32
				// bits.
				__args [1] = new JniArgumentValue ((int) v);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='UnsignedTypesKt']/method[@name='writeULong-2TYgG_w' and count(parameter)=2 and parameter[1][@type='io.ktor.utils.io.core.Output'] and parameter[2][@type='long']]"
		[Register ("writeULong-2TYgG_w", "(Lio/ktor/utils/io/core/Output;J)V", "")]
		public static unsafe void WriteULong (global::IO.Ktor.Utils.IO.Core.Output obj, ulong v)
		{
			const string __id = "writeULong-2TYgG_w.(Lio/ktor/utils/io/core/Output;J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Values above long.MaxValue wrap to negative numbers. For example,
				// 9223372036854775808 is passed as long.MinValue.
				__args [1] = new JniArgumentValue ((long) v);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.ktor.utils.io.core']/class[@name='UnsignedTypesKt']/method[@name='writeUShort-i8woANY' and count(parameter)=2 and parameter[1][@type='io.ktor.utils.io.core.Output'] and parameter[2][@type='short']]"
		[Register ("writeUShort-i8woANY", "(Lio/ktor/utils/io/core/Output;S)V", "")]
		public static unsafe void WriteUShort (global::IO.Ktor.Utils.IO.Core.Output obj, ushort v)
		{
			const string __id = "writeUShort-i8woANY.(Lio/ktor/utils/io/core/Output;S)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// The cast to short keeps the bits: 40000 is passed as -25536, and 65535 is passed
				// as -1.
				__args [1] = new JniArgumentValue ((short) v);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the stream wrapper alive until the JNI call returns, even if the call
				// throws.
				GC.KeepAlive (obj);
			}
		}
	}
}
