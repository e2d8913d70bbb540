/*
 * Lets C# code create this Java exception type, and lets the runtime wrap it when Java code raises
 * it. The string constructor builds the Java object through JNI and caches the class handle and
 * constructor ID in static fields, so the lookups happen only once.
 */
#pragma warning disable 1591, 0612, 0618
using System;
using Android.Runtime;

namespace Com.Google.Protobuf.Nano
{
	/// <java-name>com/google/protobuf/nano/InvalidProtocolBufferNanoException</java-name>
	[global::Android.Runtime.Register ("com/google/protobuf/nano/InvalidProtocolBufferNanoException", DoNotGenerateAcw=true)]
	public class InvalidProtocolBufferNanoException : global::Java.IO.IOException {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/protobuf/nano/InvalidProtocolBufferNanoException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InvalidProtocolBufferNanoException); }
		}

		/// <summary>
		/// Wraps a Java object that already exists without creating a new one; `transfer` says
		/// whether the wrapper takes over the reference.
		/// </summary>
		protected InvalidProtocolBufferNanoException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='InvalidProtocolBufferNanoException']/constructor[@name='InvalidProtocolBufferNanoException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe InvalidProtocolBufferNanoException (string description) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference, and the finally block frees it whether
			// construction succeeds or throws.
			IntPtr native_description = JNIEnv.NewString (description);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_description);
				// For a C# subclass, the Java object is created from the Java type registered for
				// `GetType()`, so that subclass's overrides can be reached.
				if (GetType () != typeof (InvalidProtocolBufferNanoException)) {
					SetHandle (
						   JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
						   JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

	}
}
#pragma warning restore 1591
