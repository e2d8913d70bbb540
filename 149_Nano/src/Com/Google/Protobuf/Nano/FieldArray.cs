/*
 * Wraps a sealed Java class through JNI, offering an emptiness check and a typed clone; the class
 * handle and both method IDs are cached in statics on first use.
 */
using System;
using Android.Runtime;

namespace Com.Google.Protobuf.Nano
{
	//Metadata.xml XPath class reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='FieldArray']"
	[global::Android.Runtime.Register ("com/google/protobuf/nano/FieldArray", DoNotGenerateAcw=true)]
	public sealed class FieldArray : global::Java.Lang.Object, global::Java.Lang.ICloneable {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/protobuf/nano/FieldArray", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FieldArray); }
		}

		/// <summary>
		/// Internal, so C# code gets instances only from existing Java references, such as the one
		/// Clone returns.
		/// </summary>
		internal FieldArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_isEmpty;
		/// <summary>
		/// Each read makes a fresh JNI call, so the value reflects the Java object's state at that
		/// moment.
		/// </summary>
		public bool IsEmpty {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='FieldArray']/method[@name='isEmpty' and count(parameter)=0]"
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				if (id_isEmpty == IntPtr.Zero)
					id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isEmpty);
			}
		}

		static IntPtr id_clone;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='FieldArray']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Lcom/google/protobuf/nano/FieldArray;", "")]
		public new unsafe global::Com.Google.Protobuf.Nano.FieldArray Clone ()
		{
			if (id_clone == IntPtr.Zero)
				id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Lcom/google/protobuf/nano/FieldArray;");
			return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.FieldArray> (JNIEnv.CallObjectMethod  (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
		}

	}
}
