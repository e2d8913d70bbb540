/*
 * Exposes a Java enum with two constants to managed code through JNI. One static _members table,
 * built from the Java class name and this managed type, is where every member looks things up. The
 * two constant properties read static fields, ValueOf and Values call the enum's static methods,
 * and the overrides give the Java.Lang.Object base the same table and class handle. Apart from
 * that table nothing is cached, so each property read or call goes back through JNI.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Fenviren.Velrevia.Domain.Entity.Event
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Periods']"
	[global::Android.Runtime.Register("com/fenviren/velrevia/domain/entity/event/Periods", DoNotGenerateAcw=true)]
	public sealed partial class Periods : global::Java.Lang.Enum
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Periods']/field[@name='MULTIPLE']"
		[Register ("MULTIPLE")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.Periods Multiple {
			get {
				// Each read looks the static field up again by its name-and-type string and wraps
				// the local reference it gets back. TransferLocalRef hands that reference to the
				// wrapper, so nothing is deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Periods> (_members.StaticFields.GetObjectValue ("MULTIPLE.Lcom/fenviren/velrevia/domain/entity/event/Periods;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Periods']/field[@name='NO_PERIODS']"
		[Register ("NO_PERIODS")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Event.Periods NoPeriods {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Periods> (_members.StaticFields.GetObjectValue ("NO_PERIODS.Lcom/fenviren/velrevia/domain/entity/event/Periods;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The Java class handle as resolved by _members. ThresholdClass and ThresholdType below
		/// return the same handle and its managed type, so the base class sees one consistent
		/// binding.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference already exists, such as the results wrapped by GetObject
		/// above; the base adopts the handle as transfer directs.
		/// </summary>
		internal Periods (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/Periods", typeof (Periods));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Periods']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/Periods;", "")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.Periods ValueOf (string p0)
		{
			// The argument becomes a local Java string owned by this method. The finally deletes
			// it whether valueOf returns or throws, as a Java enum's valueOf does for a name that
			// matches no constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/Periods;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Periods> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='Periods']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/fenviren/velrevia/domain/entity/event/Periods;", "")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.Periods[] Values ()
		{
			const string __id = "values.()[Lcom/fenviren/velrevia/domain/entity/event/Periods;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed array of wrappers from the returned Java array, in the
				// order values() gives, and takes over the array's local reference.
				return (global::Com.Fenviren.Velrevia.Domain.Entity.Event.Periods[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenviren.Velrevia.Domain.Entity.Event.Periods));
			} finally {
			}
		}

	}
}
