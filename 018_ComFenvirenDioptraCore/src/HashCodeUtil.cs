/*
 * Exposes a Java single-instance helper that computes a hash code over a variable list of objects.
 * Callers get the shared Java instance through Instance and then call CalculateHashCode, for
 * example HashCodeUtil.Instance.CalculateHashCode(a, b). The arguments travel to Java as an
 * Object[] copied from the managed array and are copied back afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core
{
	/// <summary>
	/// <para>Hash code util </para>
	/// </summary>
	/// <java-name>com/fenviren/dioptra/core/HashCodeUtil</java-name>
	[global::Android.Runtime.Register ("com/fenviren/dioptra/core/HashCodeUtil", DoNotGenerateAcw=true)]
	public sealed class HashCodeUtil : global::Java.Lang.Object {
		/// <java-name>INSTANCE</java-name>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Fenviren.Dioptra.Core.HashCodeUtil Instance {
			get {
				// Reads the Java static INSTANCE field and wraps it. CalculateHashCode is an
				// instance method, so it needs this object.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.HashCodeUtil> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/fenviren/dioptra/core/HashCodeUtil;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/dioptra/core/HashCodeUtil", typeof (HashCodeUtil));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal HashCodeUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='HashCodeUtil']/method[@name='calculateHashCode' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
		[Register ("calculateHashCode", "([Ljava/lang/Object;)I", "")]
		public unsafe int CalculateHashCode (params global::Java.Lang.Object[] objs)
		{
			// Copies the managed params array into a new Java Object[] local reference.
			IntPtr native_objs = global::Android.Runtime.JNIEnv.NewArray (objs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_objs);
				const string __id = "calculateHashCode.([Ljava/lang/Object;)I";
				// The int result is returned directly. The finally block still runs before the
				// value reaches the caller.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			} finally {
				// With a null array there is nothing to copy back into.
				if (objs != null) {
					// Copies the Java array elements back into objs, so any element the Java side
					// replaced shows up in the managed array.
					global::Android.Runtime.JNIEnv.CopyArray (native_objs, objs);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_objs);
				}
				// Keeps the managed array and its elements reachable until the Java call and the
				// copy-back are done.
				global::System.GC.KeepAlive (objs);
			}
		}

	}
}
