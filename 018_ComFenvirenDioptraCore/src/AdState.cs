/*
 * Makes a Java enum of ad states usable from managed code through JNI. Each static property reads
 * the matching static field of the Java class and wraps it as a managed AdState. ValueOf and
 * Values call the Java enum's static valueOf and values methods. Every field, method and class
 * lookup goes through the single _members table. Because of that, each lookup string must match
 * the Java name and JNI descriptor exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core
{
	/// <summary>
	/// <para>Enumeration of Dioptra AdState event </para>
	/// </summary>
	/// <java-name>com/fenviren/dioptra/core/AdState</java-name>
	[global::Android.Runtime.Register ("com/fenviren/dioptra/core/AdState", DoNotGenerateAcw=true)]
	public sealed class AdState : global::Java.Lang.Enum {
		/// <java-name>BUFFERING</java-name>
		[global::Android.Runtime.Register ("BUFFERING")]
		public static global::Com.Fenviren.Dioptra.Core.AdState Buffering {
			get {
				// The key is the field name, a dot, then its JNI type descriptor. GetObjectValue
				// returns a local reference, and TransferLocalRef gives it to GetObject, which
				// releases it, so the caller never deletes it. The other five properties follow
				// the same pattern with their own field names.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.AdState> (_members.StaticFields.GetObjectValue ("BUFFERING.Lcom/fenviren/dioptra/core/AdState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>ENDED</java-name>
		[global::Android.Runtime.Register ("ENDED")]
		public static global::Com.Fenviren.Dioptra.Core.AdState Ended {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.AdState> (_members.StaticFields.GetObjectValue ("ENDED.Lcom/fenviren/dioptra/core/AdState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>IDLE</java-name>
		[global::Android.Runtime.Register ("IDLE")]
		public static global::Com.Fenviren.Dioptra.Core.AdState Idle {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.AdState> (_members.StaticFields.GetObjectValue ("IDLE.Lcom/fenviren/dioptra/core/AdState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>PREPARING</java-name>
		[global::Android.Runtime.Register ("PREPARING")]
		public static global::Com.Fenviren.Dioptra.Core.AdState Preparing {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.AdState> (_members.StaticFields.GetObjectValue ("PREPARING.Lcom/fenviren/dioptra/core/AdState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>READY</java-name>
		[global::Android.Runtime.Register ("READY")]
		public static global::Com.Fenviren.Dioptra.Core.AdState Ready {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.AdState> (_members.StaticFields.GetObjectValue ("READY.Lcom/fenviren/dioptra/core/AdState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>SKIPPED</java-name>
		[global::Android.Runtime.Register ("SKIPPED")]
		public static global::Com.Fenviren.Dioptra.Core.AdState Skipped {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.AdState> (_members.StaticFields.GetObjectValue ("SKIPPED.Lcom/fenviren/dioptra/core/AdState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI class handle held by _members. The new modifier hides the inherited
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Ties the Java class path to this managed type. A mismatch in this string makes every
		/// field and method lookup in the class fail.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/dioptra/core/AdState", typeof (AdState));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base Java.Lang.Object uses this pair to choose between virtual and non-virtual JNI
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating an object. Transfer says whether the
		/// wrapper takes ownership of that reference.
		/// </summary>
		internal AdState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='AdState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/fenviren/dioptra/core/AdState;", "")]
		public static unsafe global::Com.Fenviren.Dioptra.Core.AdState ValueOf (string p0)
		{
			// Copies the managed name into a new Java string local reference, which the finally
			// block releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's Enum.valueOf matches names exactly and throws IllegalArgumentException
				// for any other name. For example, "READY" succeeds but "ready" throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/fenviren/dioptra/core/AdState;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.AdState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so repeated calls do not leak local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='AdState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/fenviren/dioptra/core/AdState;", "")]
		public static unsafe global::Com.Fenviren.Dioptra.Core.AdState[] Values ()
		{
			// values() returns a new Java array in the enum's declaration order. GetArray copies
			// its elements into a managed AdState[] and frees the Java array reference.
			return (global::Com.Fenviren.Dioptra.Core.AdState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/fenviren/dioptra/core/AdState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenviren.Dioptra.Core.AdState));
		}

	}
}
