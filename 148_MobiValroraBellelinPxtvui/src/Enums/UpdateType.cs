/*
 * Binds a Java enum with the constants Forced and Recommended for managed callers. Both static
 * properties fetch their constant from the Java class on each read through the shared _members
 * table. ValueOf and Values forward to the Java enum's static methods. Instances are only wrappers
 * around Java objects, built by the internal handle constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='UpdateType']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/UpdateType", DoNotGenerateAcw=true)]
	public sealed class UpdateType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='UpdateType']/field[@name='FORCED']"
		[Register ("FORCED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UpdateType Forced {
			get {
				// The key is the field name plus its JNI descriptor, so renaming the Java field
				// breaks this only at run time. The returned local reference passes to the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UpdateType> (_members.StaticFields.GetObjectValue ("FORCED.Lmobi/valrora/bellelin/pxtvui/enums/UpdateType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='UpdateType']/field[@name='RECOMMENDED']"
		[Register ("RECOMMENDED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UpdateType Recommended {
			get {
				// This uses the same lookup as Forced, keyed on RECOMMENDED.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UpdateType> (_members.StaticFields.GetObjectValue ("RECOMMENDED.Lmobi/valrora/bellelin/pxtvui/enums/UpdateType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the member IDs for the Java class named here. That name must match the Register
		/// path on the class, or every lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/UpdateType", typeof (UpdateType));

		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime calls this, to wrap a Java object it already holds.
		/// </summary>
		internal UpdateType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='UpdateType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/UpdateType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UpdateType ValueOf (string name)
		{
			// The local reference to this Java string is owned here and released in the finally
			// block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Matching is on the exact constant name. "FORCED" resolves, but "forced" or an
				// unknown name makes Java throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/UpdateType;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UpdateType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string whether or not valueOf threw.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='UpdateType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/UpdateType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UpdateType[] Values ()
		{
			// Each call gets a fresh Java array in declaration order, which is copied into managed
			// wrappers.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UpdateType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/enums/UpdateType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UpdateType));
		}

	}
}
