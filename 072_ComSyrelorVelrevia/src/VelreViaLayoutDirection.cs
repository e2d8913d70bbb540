/*
 * Exposes a Java enum with AUTO, LTR and RTL constants to managed code. Each constant property
 * reads its static field through JNI on every access and wraps the result. ValueOf, Values and
 * Entries call the enum's static methods. All JNI lookups go through one static XAPeerMembers
 * table keyed by the class name, and members marked new hide the like-named ones inherited from
 * Java.Lang.Enum.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreViaLayoutDirection']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/VelreViaLayoutDirection", DoNotGenerateAcw=true)]
	public sealed class VelreViaLayoutDirection : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreViaLayoutDirection']/field[@name='AUTO']"
		[Register ("AUTO")]
		public static global::Com.Syrelor.Velrevia.VelreViaLayoutDirection Auto {
			get {
				// TransferLocalRef gives the field's local reference to GetObject, which then owns
				// its release; the same applies to Ltr and Rtl.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.VelreViaLayoutDirection> (_members.StaticFields.GetObjectValue ("AUTO.Lcom/syrelor/velrevia/VelreViaLayoutDirection;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreViaLayoutDirection']/field[@name='LTR']"
		[Register ("LTR")]
		public static global::Com.Syrelor.Velrevia.VelreViaLayoutDirection Ltr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.VelreViaLayoutDirection> (_members.StaticFields.GetObjectValue ("LTR.Lcom/syrelor/velrevia/VelreViaLayoutDirection;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreViaLayoutDirection']/field[@name='RTL']"
		[Register ("RTL")]
		public static global::Com.Syrelor.Velrevia.VelreViaLayoutDirection Rtl {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.VelreViaLayoutDirection> (_members.StaticFields.GetObjectValue ("RTL.Lcom/syrelor/velrevia/VelreViaLayoutDirection;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Declared new so that this class uses its own table instead of the one from
		/// Java.Lang.Enum; class_ref, ThresholdClass and all calls below read from it.
		/// </summary>
		static new readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/VelreViaLayoutDirection", typeof (VelreViaLayoutDirection));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Wraps an existing enum reference; constants are obtained through the static properties,
		/// not constructed here.
		/// </summary>
		internal VelreViaLayoutDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreViaLayoutDirection']/method[@name='getEntries' and count(parameter)=0]"
		public static unsafe new global::Kotlin.Enums.IEnumEntries? Entries {
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				// Kotlin's getEntries returns the constants as an EnumEntries list, which is
				// wrapped here through the IEnumEntries interface.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreViaLayoutDirection']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/syrelor/velrevia/VelreViaLayoutDirection;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.VelreViaLayoutDirection? ValueOf (string? value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/syrelor/velrevia/VelreViaLayoutDirection;";
			// The name is passed as a Java string local reference, which is deleted in finally. It
			// must match a constant name exactly, such as "LTR", because Java enum valueOf matches
			// names case-sensitively and raises an exception for an unknown one.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.VelreViaLayoutDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia']/class[@name='VelreViaLayoutDirection']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/syrelor/velrevia/VelreViaLayoutDirection;", "")]
		public static unsafe global::Com.Syrelor.Velrevia.VelreViaLayoutDirection?[] Values ()
		{
			const string __id = "values.()[Lcom/syrelor/velrevia/VelreViaLayoutDirection;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// JNIEnv.GetArray builds a managed array of wrappers from the Java array and releases
			// the local reference per TransferLocalRef. The cast is needed because that overload
			// returns a less specific array type.
			return (global::Com.Syrelor.Velrevia.VelreViaLayoutDirection?[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Syrelor.Velrevia.VelreViaLayoutDirection));
		}

	}
}
