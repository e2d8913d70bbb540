/*
 * Exposes the Java class com/google/protobuf/nano/ExtendableMessageNano to .NET through JNI, so
 * managed code can read and write its unknownFieldData field and call its extension and
 * unknown-field methods. Every member follows one pattern: it looks up a JNI field or method ID
 * once, caches it in a static, packs the arguments into a stack-allocated JValue array, and makes
 * the call on this object's Handle. Java results come back as local references, which are wrapped
 * with TransferLocalRef. The internal invoker subclass lets code wrap a Java instance of this
 * abstract class, and forwards mergeFrom to the Java implementation.
 */
using System;
using Android.Runtime;

namespace Com.Google.Protobuf.Nano
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='ExtendableMessageNano']"
	[global::Android.Runtime.Register("com/google/protobuf/nano/ExtendableMessageNano", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{"M extends com.google.protobuf.nano.ExtendableMessageNano<M>"})]
	public abstract class ExtendableMessageNano : global::Com.Google.Protobuf.Nano.MessageNano
	{

		// Holds the JNI field ID for unknownFieldData, shared by the getter and the setter; it
		// stays IntPtr.Zero until one of them first looks it up through class_ref.
		static IntPtr unknownFieldData_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='ExtendableMessageNano']/field[@name='unknownFieldData']"
		[Register ("unknownFieldData")]
		protected FieldArray UnknownFieldData {
			// Reads the Java field on each access, so the wrapper returned reflects the current
			// Java value rather than a managed copy; TransferLocalRef hands the local reference to
			// that wrapper.
			get {
				if (unknownFieldData_jfieldId == IntPtr.Zero)
					unknownFieldData_jfieldId = JNIEnv.GetFieldID (class_ref, "unknownFieldData", "Lcom/google/protobuf/nano/FieldArray;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, unknownFieldData_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.FieldArray> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (unknownFieldData_jfieldId == IntPtr.Zero)
					unknownFieldData_jfieldId = JNIEnv.GetFieldID (class_ref, "unknownFieldData", "Lcom/google/protobuf/nano/FieldArray;");
				// The value is turned into a local JNI handle only for the duration of SetField;
				// the finally block deletes it even when SetField throws, so repeated sets do not
				// pile up local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, unknownFieldData_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// FindClass receives java_class_handle by reference, so the class lookup can keep its
		// handle in that static for later calls.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/protobuf/nano/ExtendableMessageNano", ref java_class_handle);
			}
		}

		// Reports the Java class and the .NET type that this wrapper stands for to the MessageNano
		// base.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ExtendableMessageNano); }
		}

		internal static IntPtr java_class_handle;

		// Wraps an existing Java object; transfer states whether this wrapper takes over the
		// reference in javaReference.
		protected ExtendableMessageNano (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		//  Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='ExtendableMessageNano']/constructor[@name='ExtendableMessageNano' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ExtendableMessageNano () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is passed IntPtr.Zero, so a nonzero Handle at this point means
			// the Java side already exists and nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is built from that subclass's own
			// registered type with the no-argument signature, so the Java object matches the
			// derived class.
			if (GetType () != typeof (ExtendableMessageNano)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up once and cached in id_ctor; the object is then
			// created in two steps, first allocating and taking ownership of the handle, then
			// running the Java constructor on it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor;


		static IntPtr id_getExtension_Lcom_google_protobuf_nano_Extension_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='ExtendableMessageNano']/method[@name='getExtension' and count(parameter)=1 and parameter[1][@type='Extension']]"
		[Register ("getExtension", "(Lcom/google/protobuf/nano/Extension;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
		public unsafe global::Java.Lang.Object GetExtension (global::Com.Google.Protobuf.Nano.Extension extension)
		{
			// The ID is resolved by name and JNI signature on first call. The extension is passed
			// as the single argument, and the Java result is returned as a plain Java.Lang.Object
			// with no conversion to the Java type parameter T.
			if (id_getExtension_Lcom_google_protobuf_nano_Extension_ == IntPtr.Zero)
				id_getExtension_Lcom_google_protobuf_nano_Extension_ = JNIEnv.GetMethodID (class_ref, "getExtension", "(Lcom/google/protobuf/nano/Extension;)Ljava/lang/Object;");
			global::Java.Lang.Object __ret;
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (extension);
			__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getExtension_Lcom_google_protobuf_nano_Extension_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_hasExtension_Lcom_google_protobuf_nano_Extension_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='ExtendableMessageNano']/method[@name='hasExtension' and count(parameter)=1 and parameter[1][@type='Extension']]"
		[Register ("hasExtension", "(Lcom/google/protobuf/nano/Extension;)Z", "")]
		public unsafe bool HasExtension (global::Com.Google.Protobuf.Nano.Extension extension)
		{
			// Same lookup-and-call sequence as GetExtension, but the Java boolean result is
			// returned directly with no object wrapping.
			if (id_hasExtension_Lcom_google_protobuf_nano_Extension_ == IntPtr.Zero)
				id_hasExtension_Lcom_google_protobuf_nano_Extension_ = JNIEnv.GetMethodID (class_ref, "hasExtension", "(Lcom/google/protobuf/nano/Extension;)Z");
			bool __ret;
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (extension);
			__ret = JNIEnv.CallBooleanMethod (Handle, id_hasExtension_Lcom_google_protobuf_nano_Extension_, __args);
			return __ret;
		}

		static IntPtr id_setExtension_Lcom_google_protobuf_nano_Extension_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='ExtendableMessageNano']/method[@name='setExtension' and count(parameter)=2 and parameter[1][@type='Extension'] and parameter[2][@type='T']]"
		[Register ("setExtension", "(Lcom/google/protobuf/nano/Extension;Ljava/lang/Object;)Lcom/google/protobuf/nano/ExtendableMessageNano;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
		public unsafe global::Java.Lang.Object SetExtension (global::Com.Google.Protobuf.Nano.Extension extension, global::Java.Lang.Object value)
		{
			if (id_setExtension_Lcom_google_protobuf_nano_Extension_Ljava_lang_Object_ == IntPtr.Zero)
				id_setExtension_Lcom_google_protobuf_nano_Extension_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setExtension", "(Lcom/google/protobuf/nano/Extension;Ljava/lang/Object;)Lcom/google/protobuf/nano/ExtendableMessageNano;");
			// Only value needs a temporary local handle here; extension goes straight into a
			// JValue, and the finally block releases native_value once the call returns or throws.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				global::Java.Lang.Object __ret;
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (extension);
				__args [1] = new JValue (native_value);
				// The Java signature returns an ExtendableMessageNano, but the result is wrapped
				// as a general Java.Lang.Object.
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_setExtension_Lcom_google_protobuf_nano_Extension_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr id_storeUnknownField_Lcom_google_protobuf_nano_CodedInputByteBufferNano_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='ExtendableMessageNano']/method[@name='storeUnknownField' and count(parameter)=2 and parameter[1][@type='CodedInputByteBufferNano'] and parameter[2][@type='int']]"
		[Register ("storeUnknownField", "(Lcom/google/protobuf/nano/CodedInputByteBufferNano;I)Z", "")]
		protected unsafe bool StoreUnknownField (global::Com.Google.Protobuf.Nano.CodedInputByteBufferNano input, int tag)
		{
			// Forwards the input buffer and the int tag to the Java method. For example, tag 42 is
			// placed in the second JValue as an int, and the Java boolean comes back unchanged.
			if (id_storeUnknownField_Lcom_google_protobuf_nano_CodedInputByteBufferNano_I == IntPtr.Zero)
				id_storeUnknownField_Lcom_google_protobuf_nano_CodedInputByteBufferNano_I = JNIEnv.GetMethodID (class_ref, "storeUnknownField", "(Lcom/google/protobuf/nano/CodedInputByteBufferNano;I)Z");
			bool __ret;
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (input);
			__args [1] = new JValue (tag);
			__ret = JNIEnv.CallBooleanMethod (Handle, id_storeUnknownField_Lcom_google_protobuf_nano_CodedInputByteBufferNano_I, __args);
			return __ret;
		}

	}

	[global::Android.Runtime.Register ("com/google/protobuf/nano/ExtendableMessageNano", DoNotGenerateAcw=true)]
	internal class ExtendableMessageNanoInvoker : ExtendableMessageNano {

		public ExtendableMessageNanoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// Returns the invoker type, so the base treats this wrapper as its own concrete class
		/// rather than as ExtendableMessageNano.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ExtendableMessageNanoInvoker); }
		}

		static IntPtr id_mergeFrom_Lcom_google_protobuf_nano_CodedInputByteBufferNano_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='ExtendableMessageNano']/method[@name='mergeFrom' and count(parameter)=1 and parameter[1][@type='CodedInputByteBufferNano']]"
		[Register ("mergeFrom", "(Lcom/google/protobuf/nano/CodedInputByteBufferNano;)Lcom/google/protobuf/nano/MessageNano;", "GetMergeFrom_Lcom_google_protobuf_nano_CodedInputByteBufferNano_Handler")]
		public override unsafe global::Com.Google.Protobuf.Nano.MessageNano MergeFrom (global::Com.Google.Protobuf.Nano.CodedInputByteBufferNano p0)
		{
			// The ID is resolved against ExtendableMessageNano's class_ref, so the call runs
			// whatever mergeFrom the underlying Java object implements. The returned reference is
			// wrapped as a MessageNano.
			if (id_mergeFrom_Lcom_google_protobuf_nano_CodedInputByteBufferNano_ == IntPtr.Zero)
				id_mergeFrom_Lcom_google_protobuf_nano_CodedInputByteBufferNano_ = JNIEnv.GetMethodID (class_ref, "mergeFrom", "(Lcom/google/protobuf/nano/CodedInputByteBufferNano;)Lcom/google/protobuf/nano/MessageNano;");
			global::Com.Google.Protobuf.Nano.MessageNano __ret;
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.MessageNano> (JNIEnv.CallObjectMethod  (Handle, id_mergeFrom_Lcom_google_protobuf_nano_CodedInputByteBufferNano_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the managed p0 wrapper reachable until the JNI call has finished, so its Java
			// handle cannot be collected while Java is still reading from it.
			GC.KeepAlive (p0);
			return __ret;
		}

	}

}
