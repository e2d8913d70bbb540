/*
 * Exposes a Java extension class to C# through JNI: a set of integer type codes, four instance
 * fields read and written by JNI field IDs, static factories that return new wrapped Java
 * instances, and five overridable instance methods that size, read and write data through the
 * coded buffer types. Every JNI field ID, method ID and the class handle itself is looked up on
 * first use and cached in a static, so all instances share one lookup. Each instance method either
 * calls the Java method directly or, when the C# object is a subclass, calls Extension's Java
 * implementation nonvirtually. Calls from Java into a C# override come back through the static n_
 * methods, which the runtime finds by the handler names in the Register attributes.
 */
using System;
using Android.Runtime;

namespace Com.Google.Protobuf.Nano
{
	//Metadata.xml XPath class reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='Extension']"
	[global::Android.Runtime.Register ("com/google/protobuf/nano/Extension", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"M extends com.google.protobuf.nano.ExtendableMessageNano<M>", "T"})]
	public class Extension : global::Java.Lang.Object {
		// The eighteen type-code constants below each take one value from 1 to 18, with no gaps
		// and no duplicates; each Register attribute binds the C# name to the Java field named in
		// it. They are plain ints, so nothing in this class checks that a type argument passed to
		// the Create factories is one of them.
		[Register ("TYPE_BOOL")]
		public const int TypeBool = 8;
		[Register ("TYPE_BYTES")]
		public const int TypeBytes = 12;
		[Register ("TYPE_DOUBLE")]
		public const int TypeDouble = 1;
		[Register ("TYPE_ENUM")]
		public const int TypeEnum = 14;
		[Register ("TYPE_FIXED32")]
		public const int TypeFixed32 = 7;
		[Register ("TYPE_FIXED64")]
		public const int TypeFixed64 = 6;
		[Register ("TYPE_FLOAT")]
		public const int TypeFloat = 2;
		[Register ("TYPE_GROUP")]
		public const int TypeGroup = 10;
		[Register ("TYPE_INT32")]
		public const int TypeInt32 = 5;
		[Register ("TYPE_INT64")]
		public const int TypeInt64 = 3;
		[Register ("TYPE_MESSAGE")]
		public const int TypeMessage = 11;
		[Register ("TYPE_SFIXED32")]
		public const int TypeSfixed32 = 15;
		[Register ("TYPE_SFIXED64")]
		public const int TypeSfixed64 = 16;
		[Register ("TYPE_SINT32")]
		public const int TypeSint32 = 17;
		[Register ("TYPE_SINT64")]
		public const int TypeSint64 = 18;
		[Register ("TYPE_STRING")]
		public const int TypeString = 9;
		[Register ("TYPE_UINT32")]
		public const int TypeUint32 = 13;
		[Register ("TYPE_UINT64")]
		public const int TypeUint64 = 4;

		// JNI field ID for the Java clazz field, zero until the first get or set of Clazz looks it
		// up; being static, the lookup happens once and every instance reuses it.
		static IntPtr clazz_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='Extension']/field[@name='clazz']"
		[Register ("clazz")]
		protected global::Java.Lang.Class Clazz {
			// The getter and setter both repeat the lazy lookup, so either may be the first to use
			// the field.
			get {
				if (clazz_jfieldId == IntPtr.Zero)
					clazz_jfieldId = JNIEnv.GetFieldID (class_ref, "clazz", "Ljava/lang/Class;");
			
				// GetObjectField returns a new local reference, which TransferLocalRef hands to
				// the returned wrapper; the wrapper then owns and releases it, so no
				// DeleteLocalRef is needed in the getter.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, clazz_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (clazz_jfieldId == IntPtr.Zero)
					clazz_jfieldId = JNIEnv.GetFieldID (class_ref, "clazz", "Ljava/lang/Class;");
			
				// A local reference is made for the value only for the duration of SetField and is
				// deleted in finally, so it is released even if SetField throws; deleting it does
				// not clear what the Java field now holds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, clazz_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Cached ID for the Java repeated field; the signature "Z" is the JNI code for boolean, so
		// GetFieldID finds the field only if it is a boolean.
		static IntPtr repeated_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='Extension']/field[@name='repeated']"
		[Register ("repeated")]
		protected bool Repeated {
			get {
				if (repeated_jfieldId == IntPtr.Zero)
					repeated_jfieldId = JNIEnv.GetFieldID (class_ref, "repeated", "Z");
				// Primitive fields come back by value, so unlike Clazz there is no reference to
				// own or delete.
				return JNIEnv.GetBooleanField (Handle, repeated_jfieldId);
			}
			set {
				if (repeated_jfieldId == IntPtr.Zero)
					repeated_jfieldId = JNIEnv.GetFieldID (class_ref, "repeated", "Z");
				JNIEnv.SetField (Handle, repeated_jfieldId, value);
			}
		}

		// Cached ID for the int tag field, signature "I"; Tag is the only public field property
		// here, the others are protected. The Create factories below take a long tag while this
		// field reads as a 32-bit int.
		static IntPtr tag_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='Extension']/field[@name='tag']"
		[Register ("tag")]
		public int Tag {
			get {
				if (tag_jfieldId == IntPtr.Zero)
					tag_jfieldId = JNIEnv.GetFieldID (class_ref, "tag", "I");
				return JNIEnv.GetIntField (Handle, tag_jfieldId);
			}
			set {
				if (tag_jfieldId == IntPtr.Zero)
					tag_jfieldId = JNIEnv.GetFieldID (class_ref, "tag", "I");
				JNIEnv.SetField (Handle, tag_jfieldId, value);
			}
		}

		// Cached ID for the int type field. Type is an int property of the Java object; the
		// dispatch checks in the methods below use GetType(), the .NET runtime type, not this
		// value.
		static IntPtr type_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='Extension']/field[@name='type']"
		[Register ("type")]
		protected int Type {
			get {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
				return JNIEnv.GetIntField (Handle, type_jfieldId);
			}
			set {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
				JNIEnv.SetField (Handle, type_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		// FindClass fills java_class_handle on the first call and returns that cached handle
		// afterwards, so every field and method lookup in this class resolves against one class
		// reference.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/protobuf/nano/Extension", ref java_class_handle);
			}
		}

		// The Java class used for nonvirtual calls when this object's runtime type is a C#
		// subclass; paired with ThresholdType in every instance method below.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Compared with GetType() in each instance method: equal means a plain virtual call is
		// enough, unequal means the caller is a subclass.
		protected override global::System.Type ThresholdType {
			get { return typeof (Extension); }
		}

		// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		// reference, as with TransferLocalRef from the factories below, or leaves it with the
		// caller.
		protected Extension (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Delegate for the Java-to-C# path of computeRepeatedSerializedSize, built once by the
		// handler below and reused on later calls.
		static Delegate cb_computeRepeatedSerializedSize_Ljava_lang_Object_;
#pragma warning disable 0169
		// Named as the third argument of the Register attribute on ComputeRepeatedSerializedSize;
		// the runtime asks it for the native callback when a C# subclass overrides that method.
		// JNINativeWrapper.CreateDelegate wraps n_ for calls arriving from Java.
		static Delegate GetComputeRepeatedSerializedSize_Ljava_lang_Object_Handler ()
		{
			if (cb_computeRepeatedSerializedSize_Ljava_lang_Object_ == null)
				cb_computeRepeatedSerializedSize_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ComputeRepeatedSerializedSize_Ljava_lang_Object_);
			return cb_computeRepeatedSerializedSize_Ljava_lang_Object_;
		}

		// Entry point from Java. Both handles belong to the JNI caller, hence DoNotTransfer, and
		// the call goes through the virtual C# method so that a subclass override is what runs.
		static int n_ComputeRepeatedSerializedSize_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_array)
		{
			global::Com.Google.Protobuf.Nano.Extension __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.Extension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object array = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_array, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ComputeRepeatedSerializedSize (array);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_computeRepeatedSerializedSize_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='Extension']/method[@name='computeRepeatedSerializedSize' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("computeRepeatedSerializedSize", "(Ljava/lang/Object;)I", "GetComputeRepeatedSerializedSize_Ljava_lang_Object_Handler")]
		protected unsafe virtual int ComputeRepeatedSerializedSize (global::Java.Lang.Object array)
		{
			// The method ID is looked up once against Extension's Java class and reused by the
			// virtual branch below.
			if (id_computeRepeatedSerializedSize_Ljava_lang_Object_ == IntPtr.Zero)
				id_computeRepeatedSerializedSize_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "computeRepeatedSerializedSize", "(Ljava/lang/Object;)I");
			// One JValue per Java parameter, in signature order; stackalloc keeps the array on the
			// stack for the duration of the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (array);
			int __ret;
			// When the runtime type is exactly Extension, a virtual call lets Java pick the
			// implementation. For a C# subclass the call must be nonvirtual against Extension's
			// Java class: a subclass override that calls base would otherwise be routed by Java
			// back into itself through n_ and recurse without end. The nonvirtual branch looks its
			// method ID up on every call rather than using the cache.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod (Handle, id_computeRepeatedSerializedSize_Ljava_lang_Object_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "computeRepeatedSerializedSize", "(Ljava/lang/Object;)I"), __args);
			// Keeps the array wrapper reachable until the JNI call has returned, so a collection
			// cannot release the handle already copied into __args while Java is still using it.
			GC.KeepAlive (array);
			return __ret;
		}

		// Delegate for the Java-to-C# path of computeSingularSerializedSize; same once-only
		// construction as the repeated variant above.
		static Delegate cb_computeSingularSerializedSize_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetComputeSingularSerializedSize_Ljava_lang_Object_Handler ()
		{
			if (cb_computeSingularSerializedSize_Ljava_lang_Object_ == null)
				cb_computeSingularSerializedSize_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ComputeSingularSerializedSize_Ljava_lang_Object_);
			return cb_computeSingularSerializedSize_Ljava_lang_Object_;
		}

		// Mirrors n_ComputeRepeatedSerializedSize: borrowed handles, virtual C# call, int result
		// returned to Java unchanged.
		static int n_ComputeSingularSerializedSize_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Google.Protobuf.Nano.Extension __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.Extension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ComputeSingularSerializedSize (value);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_computeSingularSerializedSize_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='Extension']/method[@name='computeSingularSerializedSize' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("computeSingularSerializedSize", "(Ljava/lang/Object;)I", "GetComputeSingularSerializedSize_Ljava_lang_Object_Handler")]
		protected unsafe virtual int ComputeSingularSerializedSize (global::Java.Lang.Object value)
		{
			if (id_computeSingularSerializedSize_Ljava_lang_Object_ == IntPtr.Zero)
				id_computeSingularSerializedSize_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "computeSingularSerializedSize", "(Ljava/lang/Object;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod (Handle, id_computeSingularSerializedSize_Ljava_lang_Object_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "computeSingularSerializedSize", "(Ljava/lang/Object;)I"), __args);
			// value is the only reference argument, so it is the only one kept alive past the
			// call.
			GC.KeepAlive (value);
			return __ret;
		}

		// Cached ID for the obsolete overload whose tag is an int, signature ending in I; the long
		// overload below needs its own ID because JNI tells overloads apart by signature.
		static IntPtr id_createMessageTyped_ILjava_lang_Class_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='Extension']/method[@name='createMessageTyped' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Class&lt;T&gt;'] and parameter[3][@type='int']]"
		[ObsoleteAttribute (@"deprecated")]
		[Register ("createMessageTyped", "(ILjava/lang/Class;I)Lcom/google/protobuf/nano/Extension;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"M extends com.google.protobuf.nano.ExtendableMessageNano<M>", "T extends com.google.protobuf.nano.MessageNano"})]
		public unsafe static global::Com.Google.Protobuf.Nano.Extension CreateMessageTyped (int type, global::Java.Lang.Class clazz, int tag)
		{
			// Static methods are looked up with GetStaticMethodID; a plain GetMethodID would not
			// find them.
			if (id_createMessageTyped_ILjava_lang_Class_I == IntPtr.Zero)
				id_createMessageTyped_ILjava_lang_Class_I = JNIEnv.GetStaticMethodID (class_ref, "createMessageTyped", "(ILjava/lang/Class;I)Lcom/google/protobuf/nano/Extension;");
			// Argument order type, clazz, tag must match (ILjava/lang/Class;I), since JNI passes
			// arguments by position.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (type);
			__args [1] = new JValue (clazz);
			__args [2] = new JValue (tag);
			// Static Java methods cannot be overridden, so there is no ThresholdType branch; the
			// returned local reference is owned by the new wrapper through TransferLocalRef.
			global::Com.Google.Protobuf.Nano.Extension __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.Extension> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createMessageTyped_ILjava_lang_Class_I, __args), JniHandleOwnership.TransferLocalRef);
			// Only clazz is a reference; type and tag are copied by value into the JValues and
			// need no KeepAlive.
			GC.KeepAlive (clazz);
			return __ret;
		}

		// Cached ID for the long-tag overload, signature (ILjava/lang/Class;J).
		static IntPtr id_createMessageTyped_ILjava_lang_Class_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='Extension']/method[@name='createMessageTyped' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Class&lt;T&gt;'] and parameter[3][@type='long']]"
		[Register ("createMessageTyped", "(ILjava/lang/Class;J)Lcom/google/protobuf/nano/Extension;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"M extends com.google.protobuf.nano.ExtendableMessageNano<M>", "T extends com.google.protobuf.nano.MessageNano"})]
		public unsafe static global::Com.Google.Protobuf.Nano.Extension CreateMessageTyped (int type, global::Java.Lang.Class clazz, long tag)
		{
			if (id_createMessageTyped_ILjava_lang_Class_J == IntPtr.Zero)
				id_createMessageTyped_ILjava_lang_Class_J = JNIEnv.GetStaticMethodID (class_ref, "createMessageTyped", "(ILjava/lang/Class;J)Lcom/google/protobuf/nano/Extension;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (type);
			__args [1] = new JValue (clazz);
			__args [2] = new JValue (tag);
			// Same call shape as the int overload; only the JValue for tag carries a 64-bit value,
			// matching J in the signature.
			global::Com.Google.Protobuf.Nano.Extension __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.Extension> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createMessageTyped_ILjava_lang_Class_J, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (clazz);
			return __ret;
		}

		// Cached ID for createPrimitiveTyped; per JavaTypeParameters its T is unbounded, while the
		// message factories bound T to MessageNano.
		static IntPtr id_createPrimitiveTyped_ILjava_lang_Class_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='Extension']/method[@name='createPrimitiveTyped' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Class&lt;T&gt;'] and parameter[3][@type='long']]"
		[Register ("createPrimitiveTyped", "(ILjava/lang/Class;J)Lcom/google/protobuf/nano/Extension;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"M extends com.google.protobuf.nano.ExtendableMessageNano<M>", "T"})]
		public unsafe static global::Com.Google.Protobuf.Nano.Extension CreatePrimitiveTyped (int type, global::Java.Lang.Class clazz, long tag)
		{
			if (id_createPrimitiveTyped_ILjava_lang_Class_J == IntPtr.Zero)
				id_createPrimitiveTyped_ILjava_lang_Class_J = JNIEnv.GetStaticMethodID (class_ref, "createPrimitiveTyped", "(ILjava/lang/Class;J)Lcom/google/protobuf/nano/Extension;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (type);
			__args [1] = new JValue (clazz);
			__args [2] = new JValue (tag);
			// The returned wrapper owns the Java object's local reference; the C# static type is
			// the raw Extension, so the Java type parameters are not checked here.
			global::Com.Google.Protobuf.Nano.Extension __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.Extension> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createPrimitiveTyped_ILjava_lang_Class_J, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (clazz);
			return __ret;
		}

		// Cached ID for createRepeatedMessageTyped, which takes the same three arguments as the
		// message factory with a long tag.
		static IntPtr id_createRepeatedMessageTyped_ILjava_lang_Class_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='Extension']/method[@name='createRepeatedMessageTyped' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Class&lt;T&gt;'] and parameter[3][@type='long']]"
		[Register ("createRepeatedMessageTyped", "(ILjava/lang/Class;J)Lcom/google/protobuf/nano/Extension;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"M extends com.google.protobuf.nano.ExtendableMessageNano<M>", "T extends com.google.protobuf.nano.MessageNano"})]
		public unsafe static global::Com.Google.Protobuf.Nano.Extension CreateRepeatedMessageTyped (int type, global::Java.Lang.Class clazz, long tag)
		{
			if (id_createRepeatedMessageTyped_ILjava_lang_Class_J == IntPtr.Zero)
				id_createRepeatedMessageTyped_ILjava_lang_Class_J = JNIEnv.GetStaticMethodID (class_ref, "createRepeatedMessageTyped", "(ILjava/lang/Class;J)Lcom/google/protobuf/nano/Extension;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (type);
			__args [1] = new JValue (clazz);
			__args [2] = new JValue (tag);
			// Same transfer of the returned local reference as the other factories.
			global::Com.Google.Protobuf.Nano.Extension __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.Extension> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createRepeatedMessageTyped_ILjava_lang_Class_J, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (clazz);
			return __ret;
		}

		// Cached ID for the five-argument createRepeatedPrimitiveTyped, signature
		// (ILjava/lang/Class;JJJ).
		static IntPtr id_createRepeatedPrimitiveTyped_ILjava_lang_Class_JJJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='Extension']/method[@name='createRepeatedPrimitiveTyped' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Class&lt;T&gt;'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='long']]"
		[Register ("createRepeatedPrimitiveTyped", "(ILjava/lang/Class;JJJ)Lcom/google/protobuf/nano/Extension;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"M extends com.google.protobuf.nano.ExtendableMessageNano<M>", "T"})]
		public unsafe static global::Com.Google.Protobuf.Nano.Extension CreateRepeatedPrimitiveTyped (int type, global::Java.Lang.Class clazz, long tag, long nonPackedTag, long packedTag)
		{
			if (id_createRepeatedPrimitiveTyped_ILjava_lang_Class_JJJ == IntPtr.Zero)
				id_createRepeatedPrimitiveTyped_ILjava_lang_Class_JJJ = JNIEnv.GetStaticMethodID (class_ref, "createRepeatedPrimitiveTyped", "(ILjava/lang/Class;JJJ)Lcom/google/protobuf/nano/Extension;");
			// The three longs go in the order tag, nonPackedTag, packedTag to match JJJ; JNI takes
			// them by position, so swapping two would pass without error but hand Java the wrong
			// values.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (type);
			__args [1] = new JValue (clazz);
			__args [2] = new JValue (tag);
			__args [3] = new JValue (nonPackedTag);
			__args [4] = new JValue (packedTag);
			global::Com.Google.Protobuf.Nano.Extension __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.Extension> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createRepeatedPrimitiveTyped_ILjava_lang_Class_JJJ, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (clazz);
			return __ret;
		}

		// Delegate for the Java-to-C# path of readData, built once and reused.
		static Delegate cb_readData_Lcom_google_protobuf_nano_CodedInputByteBufferNano_;
#pragma warning disable 0169
		static Delegate GetReadData_Lcom_google_protobuf_nano_CodedInputByteBufferNano_Handler ()
		{
			if (cb_readData_Lcom_google_protobuf_nano_CodedInputByteBufferNano_ == null)
				cb_readData_Lcom_google_protobuf_nano_CodedInputByteBufferNano_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadData_Lcom_google_protobuf_nano_CodedInputByteBufferNano_);
			return cb_readData_Lcom_google_protobuf_nano_CodedInputByteBufferNano_;
		}

		// The C# result is turned into a JNI local reference, which Java receives as the method's
		// Object return value.
		static IntPtr n_ReadData_Lcom_google_protobuf_nano_CodedInputByteBufferNano_ (IntPtr jnienv, IntPtr native__this, IntPtr native_input)
		{
			global::Com.Google.Protobuf.Nano.Extension __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.Extension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Protobuf.Nano.CodedInputByteBufferNano input = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.CodedInputByteBufferNano> (native_input, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReadData (input));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_readData_Lcom_google_protobuf_nano_CodedInputByteBufferNano_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='Extension']/method[@name='readData' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.nano.CodedInputByteBufferNano']]"
		[Register ("readData", "(Lcom/google/protobuf/nano/CodedInputByteBufferNano;)Ljava/lang/Object;", "GetReadData_Lcom_google_protobuf_nano_CodedInputByteBufferNano_Handler")]
		protected unsafe virtual Java.Lang.Object ReadData (global::Com.Google.Protobuf.Nano.CodedInputByteBufferNano input)
		{
			// ReadData returns an object rather than a primitive, so both branches below wrap the
			// Java result with TransferLocalRef.
			if (id_readData_Lcom_google_protobuf_nano_CodedInputByteBufferNano_ == IntPtr.Zero)
				id_readData_Lcom_google_protobuf_nano_CodedInputByteBufferNano_ = JNIEnv.GetMethodID (class_ref, "readData", "(Lcom/google/protobuf/nano/CodedInputByteBufferNano;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (input);
			global::Java.Lang.Object __ret;
			// Same virtual-or-nonvirtual choice as in ComputeRepeatedSerializedSize, for the same
			// reason.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_readData_Lcom_google_protobuf_nano_CodedInputByteBufferNano_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readData", "(Lcom/google/protobuf/nano/CodedInputByteBufferNano;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
			// input is kept alive until after the call so its handle stays valid while Java reads
			// from it.
			GC.KeepAlive (input);
			return __ret;
		}

		// Delegate for the Java-to-C# path of writeRepeatedData; it is an Action because the Java
		// method returns void.
		static Delegate cb_writeRepeatedData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_;
#pragma warning disable 0169
		static Delegate GetWriteRepeatedData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_Handler ()
		{
			if (cb_writeRepeatedData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_ == null)
				cb_writeRepeatedData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteRepeatedData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_);
			return cb_writeRepeatedData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_;
		}

		// Borrows both handles with DoNotTransfer and forwards them in order to the virtual C#
		// method; nothing is returned.
		static void n_WriteRepeatedData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_ (IntPtr jnienv, IntPtr native__this, IntPtr native_array, IntPtr native_output)
		{
			global::Com.Google.Protobuf.Nano.Extension __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.Extension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object array = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_array, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Protobuf.Nano.CodedOutputByteBufferNano output = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.CodedOutputByteBufferNano> (native_output, JniHandleOwnership.DoNotTransfer);
			__this.WriteRepeatedData (array, output);
		}
#pragma warning restore 0169

		static IntPtr id_writeRepeatedData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='Extension']/method[@name='writeRepeatedData' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.google.protobuf.nano.CodedOutputByteBufferNano']]"
		[Register ("writeRepeatedData", "(Ljava/lang/Object;Lcom/google/protobuf/nano/CodedOutputByteBufferNano;)V", "GetWriteRepeatedData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_Handler")]
		protected unsafe virtual void WriteRepeatedData (global::Java.Lang.Object array, global::Com.Google.Protobuf.Nano.CodedOutputByteBufferNano output)
		{
			// Cached ID for writeRepeatedData, which takes an array object and an output buffer
			// and returns void (V).
			if (id_writeRepeatedData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_ == IntPtr.Zero)
				id_writeRepeatedData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_ = JNIEnv.GetMethodID (class_ref, "writeRepeatedData", "(Ljava/lang/Object;Lcom/google/protobuf/nano/CodedOutputByteBufferNano;)V");
			// Two reference arguments, array then output, in signature order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (array);
			__args [1] = new JValue (output);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeRepeatedData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeRepeatedData", "(Ljava/lang/Object;Lcom/google/protobuf/nano/CodedOutputByteBufferNano;)V"), __args);
			// Both reference arguments are kept alive, since either handle could otherwise be
			// released during the call.
			GC.KeepAlive (array);
			GC.KeepAlive (output);
		}

		// Delegate for the Java-to-C# path of writeSingularData, built once and reused.
		static Delegate cb_writeSingularData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_;
#pragma warning disable 0169
		static Delegate GetWriteSingularData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_Handler ()
		{
			if (cb_writeSingularData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_ == null)
				cb_writeSingularData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteSingularData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_);
			return cb_writeSingularData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_;
		}

		// The output parameter is spelled @out because out is a C# keyword; the handle itself is
		// borrowed like the others.
		static void n_WriteSingularData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value, IntPtr native__out)
		{
			global::Com.Google.Protobuf.Nano.Extension __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.Extension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Protobuf.Nano.CodedOutputByteBufferNano @out = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.CodedOutputByteBufferNano> (native__out, JniHandleOwnership.DoNotTransfer);
			__this.WriteSingularData (value, @out);
		}
#pragma warning restore 0169

		static IntPtr id_writeSingularData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='Extension']/method[@name='writeSingularData' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.google.protobuf.nano.CodedOutputByteBufferNano']]"
		[Register ("writeSingularData", "(Ljava/lang/Object;Lcom/google/protobuf/nano/CodedOutputByteBufferNano;)V", "GetWriteSingularData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_Handler")]
		protected unsafe virtual void WriteSingularData (global::Java.Lang.Object value, global::Com.Google.Protobuf.Nano.CodedOutputByteBufferNano @out)
		{
			// Cached ID for writeSingularData; same signature as writeRepeatedData, told apart
			// only by name.
			if (id_writeSingularData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_ == IntPtr.Zero)
				id_writeSingularData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_ = JNIEnv.GetMethodID (class_ref, "writeSingularData", "(Ljava/lang/Object;Lcom/google/protobuf/nano/CodedOutputByteBufferNano;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (value);
			__args [1] = new JValue (@out);
			// Virtual call for an exact Extension, nonvirtual against the Java class for
			// subclasses, as in the other instance methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeSingularData_Ljava_lang_Object_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeSingularData", "(Ljava/lang/Object;Lcom/google/protobuf/nano/CodedOutputByteBufferNano;)V"), __args);
			// value and @out stay reachable until the Java write has finished.
			GC.KeepAlive (value);
			GC.KeepAlive (@out);
		}
	}
}
