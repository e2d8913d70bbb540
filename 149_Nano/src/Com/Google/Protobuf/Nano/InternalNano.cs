/*
 * Exposes a Java helper class to C# through JNI, so that managed code can call its static
 * equality, hashing, map-field and default-value routines and read its static fields. Each static
 * property and method follows one path. It resolves the Java class through class_ref, looks up a
 * field or method ID and caches it in a static IntPtr on first use, marshals the arguments into
 * JNI values, invokes the Java static member, and converts any result into a managed value. Local
 * references created for strings, dictionaries and non-null arrays are deleted in finally blocks,
 * so they are released even when the Java call throws. The only shared state is the cached class
 * handle and the member IDs, which fill in lazily and need no setup call.
 */
using System;

namespace Com.Google.Protobuf.Nano {
	[Register ("com/google/protobuf/nano/InternalNano", DoNotGenerateAcw = true)]
	public sealed class InternalNano : Java.Lang.Object {
		/// <summary>
		/// These Java constants are bound as C# const values. The compiler inlines them at each use
		/// site, so reading one never touches JNI, unlike the object-typed static fields below,
		/// which are fetched from the Java class on every access.
		/// </summary>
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

		/// <summary>
		/// Cached JNI field ID for the Java ISO_8859_1 field; IntPtr.Zero means it has not been
		/// looked up yet. Concurrent first readers may each do the lookup, but they store the same
		/// ID for the same class and field, so the race only costs a redundant lookup.
		/// </summary>
		static IntPtr ISO_8859_1_jfieldId;
		[Register ("ISO_8859_1")]
		protected static global::Java.Nio.Charset.Charset Iso88591 {
			get {
				if (ISO_8859_1_jfieldId == IntPtr.Zero)
					ISO_8859_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISO_8859_1", "Ljava/nio/charset/Charset;");
				// The field value itself is not cached. Each read asks Java for it again and
				// receives a new local reference, which TransferLocalRef hands to the returned
				// wrapper; the wrapper then becomes responsible for releasing it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ISO_8859_1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Uses the same lazy-ID scheme as ISO_8859_1_jfieldId, here for the Java LAZY_INIT_LOCK
		/// field typed as java.lang.Object.
		/// </summary>
		static IntPtr LAZY_INIT_LOCK_jfieldId;
		[Register ("LAZY_INIT_LOCK")]
		public static global::Java.Lang.Object LazyInitLock {
			get {
				if (LAZY_INIT_LOCK_jfieldId == IntPtr.Zero)
					LAZY_INIT_LOCK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAZY_INIT_LOCK", "Ljava/lang/Object;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LAZY_INIT_LOCK_jfieldId);
				// Every access re-reads the field through JNI and wraps the Java object it
				// currently holds.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for UTF_8. The lookup passes the JNI type signature of
		/// java.nio.charset.Charset, which must match the Java field's declared type or
		/// GetStaticFieldID fails.
		/// </summary>
		static IntPtr UTF_8_jfieldId;
		[Register ("UTF_8")]
		protected static global::Java.Nio.Charset.Charset Utf8 {
			get {
				if (UTF_8_jfieldId == IntPtr.Zero)
					UTF_8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UTF_8", "Ljava/nio/charset/Charset;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UTF_8_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Holds the class reference that FindClass stores through its ref parameter on the first
		/// call, so later reads of class_ref reuse it instead of searching by name again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The `new` modifier hides the inherited class_ref, so every lookup in this class resolves
		/// against InternalNano's own Java class; all field and method IDs below come from this
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/protobuf/nano/InternalNano", ref java_class_handle);
			}
		}

		/// <summary>
		/// This override and ThresholdType give the Java.Lang.Object base the Java class handle and
		/// managed type that this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InternalNano); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer states whether the wrapper takes
		/// ownership of that handle. Being internal, this constructor cannot be called from other
		/// assemblies.
		/// </summary>
		internal InternalNano (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_bytesDefaultValue_Ljava_lang_String_;
		[Register ("bytesDefaultValue", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] BytesDefaultValue (string bytes)
		{
			// Method IDs are resolved once per signature and cached in the matching static field.
			// The name plus the JNI signature "(Ljava/lang/String;)[B" selects a Java method that
			// takes a String and returns a byte array.
			if (id_bytesDefaultValue_Ljava_lang_String_ == IntPtr.Zero)
				id_bytesDefaultValue_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "bytesDefaultValue", "(Ljava/lang/String;)[B");
			// NewString creates a Java string from the argument as a local reference. The finally
			// block deletes it whether the call returns or throws.
			IntPtr native_bytes = JNIEnv.NewString (bytes);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_bytes);
				// CallStaticObjectMethod returns a local reference to a Java byte array. GetArray
				// with TransferLocalRef converts it into a managed byte[] and takes over that
				// reference, so only native_bytes needs deleting below.
				var __rm = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_bytesDefaultValue_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_bytes);
			}
		}

		static IntPtr id_cloneUnknownFieldData_Lcom_google_protobuf_nano_ExtendableMessageNano_Lcom_google_protobuf_nano_ExtendableMessageNano_;
		[Register ("cloneUnknownFieldData", "(Lcom/google/protobuf/nano/ExtendableMessageNano;Lcom/google/protobuf/nano/ExtendableMessageNano;)V", "")]
		public static unsafe void CloneUnknownFieldData (global::Com.Google.Protobuf.Nano.ExtendableMessageNano original, global::Com.Google.Protobuf.Nano.ExtendableMessageNano cloned)
		{
			// Cached ID for the two-argument void method. Both parameters are declared as
			// ExtendableMessageNano in the JNI signature.
			if (id_cloneUnknownFieldData_Lcom_google_protobuf_nano_ExtendableMessageNano_Lcom_google_protobuf_nano_ExtendableMessageNano_ == IntPtr.Zero)
				id_cloneUnknownFieldData_Lcom_google_protobuf_nano_ExtendableMessageNano_Lcom_google_protobuf_nano_ExtendableMessageNano_ = JNIEnv.GetStaticMethodID (class_ref, "cloneUnknownFieldData", "(Lcom/google/protobuf/nano/ExtendableMessageNano;Lcom/google/protobuf/nano/ExtendableMessageNano;)V");
			JValue* __args = stackalloc JValue [2];
			// The wrapper objects go straight into JValue, which uses their existing Java handles.
			// No local references are made here, so there is no try/finally to delete any.
			__args [0] = new JValue (original);
			__args [1] = new JValue (cloned);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_cloneUnknownFieldData_Lcom_google_protobuf_nano_ExtendableMessageNano_Lcom_google_protobuf_nano_ExtendableMessageNano_, __args);
			// KeepAlive holds both wrappers until the Java call has returned. Without it, a
			// collection could finalize them and release their handles while Java is still using
			// them.
			GC.KeepAlive (original);
			GC.KeepAlive (cloned);
		}

		static IntPtr id_computeMapFieldSize_Ljava_util_Map_III;
		[Register ("computeMapFieldSize", "(Ljava/util/Map;III)I", "")]
		[JavaTypeParameters (new string [] {"K","V"})]
		public static unsafe int ComputeMapFieldSize (global::System.Collections.IDictionary map, int number, int keyType, int valueType)
		{
			if (id_computeMapFieldSize_Ljava_util_Map_III == IntPtr.Zero)
				id_computeMapFieldSize_Ljava_util_Map_III = JNIEnv.GetStaticMethodID (class_ref, "computeMapFieldSize", "(Ljava/util/Map;III)I");
			// Converts the managed dictionary into a local reference to a Java Map, which the
			// finally block deletes after the call.
			IntPtr native_map = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (map);
			try {
				// The slots must follow the order of the JNI signature "(Ljava/util/Map;III)I":
				// the map, then number, keyType and valueType as ints. Swapping two int arguments
				// would still compile and still call Java, but with the values in the wrong roles.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_map);
				__args [1] = new JValue (number);
				__args [2] = new JValue (keyType);
				__args [3] = new JValue (valueType);
			// The int result comes back by value, so nothing from the return needs releasing.
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_computeMapFieldSize_Ljava_util_Map_III, __args);
			return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_map);
				GC.KeepAlive (map);
			}
		}

		/// <summary>
		/// Cached ID for copyFromUtf8. Its String argument and byte array result are marshalled in
		/// the same way as in BytesDefaultValue.
		/// </summary>
		static IntPtr id_copyFromUtf8_Ljava_lang_String_;
		[Register ("copyFromUtf8", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] CopyFromUtf8 (string text)
		{
			if (id_copyFromUtf8_Ljava_lang_String_ == IntPtr.Zero)
				id_copyFromUtf8_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "copyFromUtf8", "(Ljava/lang/String;)[B");
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_text);
				var __rm = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_copyFromUtf8_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Cached ID for the boolean-array overload. Each Equals overload keeps its own ID field
		/// because JNI resolves overloads by full signature, here "([Z[Z)Z".
		/// </summary>
		static IntPtr id_equals_arrayZarrayZ;
		[Register ("equals", "([Z[Z)Z", "")]
		public static unsafe bool Equals (bool[] field1, bool[] field2)
		{
			if (id_equals_arrayZarrayZ == IntPtr.Zero)
				id_equals_arrayZarrayZ = JNIEnv.GetStaticMethodID (class_ref, "equals", "([Z[Z)Z");
			// NewArray builds a new Java boolean array from each managed array and returns a local
			// reference to it.
			IntPtr native_field1 = JNIEnv.NewArray (field1);
			IntPtr native_field2 = JNIEnv.NewArray (field2);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_field1);
				__args [1] = new JValue (native_field2);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_equals_arrayZarrayZ, __args);
				return __rm;
			} finally {
				// After the call, the Java array contents are copied back into the managed array,
				// so the managed side reflects the Java array's final state. The null guard skips
				// both copy-back and delete when the caller passed null.
				if (field1 != null) {
					JNIEnv.CopyArray (native_field1, field1);
					JNIEnv.DeleteLocalRef (native_field1);
				}
				if (field2 != null) {
					JNIEnv.CopyArray (native_field2, field2);
					JNIEnv.DeleteLocalRef (native_field2);
				}
				// KeepAlive extends the managed arrays' lifetime to the end of the finally block,
				// past the copy-back.
				GC.KeepAlive (field1);
				GC.KeepAlive (field2);
			}
		}

		/// <summary>
		/// Overload for arrays of byte arrays, with signature "([[B[[B)Z"; NewArray turns each
		/// jagged array into a Java array of byte arrays.
		/// </summary>
		static IntPtr id_equals_arrayarrayBarrayarrayB;
		[Register ("equals", "([[B[[B)Z", "")]
		public static unsafe bool Equals (byte[][] field1, byte[][] field2)
		{
			if (id_equals_arrayarrayBarrayarrayB == IntPtr.Zero)
				id_equals_arrayarrayBarrayarrayB = JNIEnv.GetStaticMethodID (class_ref, "equals", "([[B[[B)Z");
			IntPtr native_field1 = JNIEnv.NewArray (field1);
			IntPtr native_field2 = JNIEnv.NewArray (field2);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_field1);
				__args [1] = new JValue (native_field2);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_equals_arrayarrayBarrayarrayB, __args);
				return __rm;
			} finally {
				// Copy-back and delete follow the same null-guarded pattern as the boolean
				// overload, applied to the outer array.
				if (field1 != null) {
					JNIEnv.CopyArray (native_field1, field1);
					JNIEnv.DeleteLocalRef (native_field1);
				}
				if (field2 != null) {
					JNIEnv.CopyArray (native_field2, field2);
					JNIEnv.DeleteLocalRef (native_field2);
				}
				GC.KeepAlive (field1);
				GC.KeepAlive (field2);
			}
		}

		/// <summary>
		/// Overload for double[], with signature "([D[D)Z"; it is marshalled like the boolean one.
		/// </summary>
		static IntPtr id_equals_arrayDarrayD;
		[Register ("equals", "([D[D)Z", "")]
		public static unsafe bool Equals (double[] field1, double[] field2)
		{
			if (id_equals_arrayDarrayD == IntPtr.Zero)
				id_equals_arrayDarrayD = JNIEnv.GetStaticMethodID (class_ref, "equals", "([D[D)Z");
			IntPtr native_field1 = JNIEnv.NewArray (field1);
			IntPtr native_field2 = JNIEnv.NewArray (field2);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_field1);
				__args [1] = new JValue (native_field2);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_equals_arrayDarrayD, __args);
				return __rm;
			} finally {
				if (field1 != null) {
					JNIEnv.CopyArray (native_field1, field1);
					JNIEnv.DeleteLocalRef (native_field1);
				}
				if (field2 != null) {
					JNIEnv.CopyArray (native_field2, field2);
					JNIEnv.DeleteLocalRef (native_field2);
				}
				GC.KeepAlive (field1);
				GC.KeepAlive (field2);
			}
		}

		/// <summary>
		/// Overload for float[], with signature "([F[F)Z"; the same create, call, copy back and
		/// delete sequence.
		/// </summary>
		static IntPtr id_equals_arrayFarrayF;
		[Register ("equals", "([F[F)Z", "")]
		public static unsafe bool Equals (float[] field1, float[] field2)
		{
			if (id_equals_arrayFarrayF == IntPtr.Zero)
				id_equals_arrayFarrayF = JNIEnv.GetStaticMethodID (class_ref, "equals", "([F[F)Z");
			IntPtr native_field1 = JNIEnv.NewArray (field1);
			IntPtr native_field2 = JNIEnv.NewArray (field2);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_field1);
				__args [1] = new JValue (native_field2);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_equals_arrayFarrayF, __args);
				return __rm;
			} finally {
				if (field1 != null) {
					JNIEnv.CopyArray (native_field1, field1);
					JNIEnv.DeleteLocalRef (native_field1);
				}
				if (field2 != null) {
					JNIEnv.CopyArray (native_field2, field2);
					JNIEnv.DeleteLocalRef (native_field2);
				}
				GC.KeepAlive (field1);
				GC.KeepAlive (field2);
			}
		}

		/// <summary>
		/// Overload for int[], with signature "([I[I)Z".
		/// </summary>
		static IntPtr id_equals_arrayIarrayI;
		[Register ("equals", "([I[I)Z", "")]
		public static unsafe bool Equals (int[] field1, int[] field2)
		{
			if (id_equals_arrayIarrayI == IntPtr.Zero)
				id_equals_arrayIarrayI = JNIEnv.GetStaticMethodID (class_ref, "equals", "([I[I)Z");
			IntPtr native_field1 = JNIEnv.NewArray (field1);
			IntPtr native_field2 = JNIEnv.NewArray (field2);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_field1);
				__args [1] = new JValue (native_field2);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_equals_arrayIarrayI, __args);
				return __rm;
			} finally {
				if (field1 != null) {
					JNIEnv.CopyArray (native_field1, field1);
					JNIEnv.DeleteLocalRef (native_field1);
				}
				if (field2 != null) {
					JNIEnv.CopyArray (native_field2, field2);
					JNIEnv.DeleteLocalRef (native_field2);
				}
				GC.KeepAlive (field1);
				GC.KeepAlive (field2);
			}
		}

		/// <summary>
		/// Overload for arrays of Java objects, with signature
		/// "([Ljava/lang/Object;[Ljava/lang/Object;)Z"; the element wrappers are marshalled by
		/// NewArray along with the array.
		/// </summary>
		static IntPtr id_equals_arrayLjava_lang_Object_arrayLjava_lang_Object_;
		[Register ("equals", "([Ljava/lang/Object;[Ljava/lang/Object;)Z", "")]
		public static unsafe bool Equals (global::Java.Lang.Object[] field1, global::Java.Lang.Object[] field2)
		{
			if (id_equals_arrayLjava_lang_Object_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_equals_arrayLjava_lang_Object_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "equals", "([Ljava/lang/Object;[Ljava/lang/Object;)Z");
			IntPtr native_field1 = JNIEnv.NewArray (field1);
			IntPtr native_field2 = JNIEnv.NewArray (field2);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_field1);
				__args [1] = new JValue (native_field2);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_equals_arrayLjava_lang_Object_arrayLjava_lang_Object_, __args);
				return __rm;
			} finally {
				if (field1 != null) {
					JNIEnv.CopyArray (native_field1, field1);
					JNIEnv.DeleteLocalRef (native_field1);
				}
				if (field2 != null) {
					JNIEnv.CopyArray (native_field2, field2);
					JNIEnv.DeleteLocalRef (native_field2);
				}
				GC.KeepAlive (field1);
				GC.KeepAlive (field2);
			}
		}

		/// <summary>
		/// In the Map overload, dictionaries go through JavaDictionary.ToLocalJniHandle rather than
		/// NewArray. There is no copy-back step, only deletion of the two local references.
		/// </summary>
		static IntPtr id_equals_Ljava_util_Map_Ljava_util_Map_;
		[Register ("equals", "(Ljava/util/Map;Ljava/util/Map;)Z", "")]
		[JavaTypeParameters (new string [] {"K","V"})]
		public static unsafe bool Equals (global::System.Collections.IDictionary a, global::System.Collections.IDictionary b)
		{
			if (id_equals_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
				id_equals_Ljava_util_Map_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "equals", "(Ljava/util/Map;Ljava/util/Map;)Z");
			IntPtr native_a = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (a);
			IntPtr native_b = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (b);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_a);
				__args [1] = new JValue (native_b);
			var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_equals_Ljava_util_Map_Ljava_util_Map_, __args);
			return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_a);
				JNIEnv.DeleteLocalRef (native_b);
				GC.KeepAlive (a);
				GC.KeepAlive (b);
			}
		}

		/// <summary>
		/// Overload for long[], with signature "([J[J)Z"; Java long and C# long are both 64-bit.
		/// </summary>
		static IntPtr id_equals_arrayJarrayJ;
		[Register ("equals", "([J[J)Z", "")]
		public static unsafe bool Equals (long[] field1, long[] field2)
		{
			if (id_equals_arrayJarrayJ == IntPtr.Zero)
				id_equals_arrayJarrayJ = JNIEnv.GetStaticMethodID (class_ref, "equals", "([J[J)Z");
			IntPtr native_field1 = JNIEnv.NewArray (field1);
			IntPtr native_field2 = JNIEnv.NewArray (field2);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_field1);
				__args [1] = new JValue (native_field2);
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_equals_arrayJarrayJ, __args);
				return __rm;
			} finally {
				if (field1 != null) {
					JNIEnv.CopyArray (native_field1, field1);
					JNIEnv.DeleteLocalRef (native_field1);
				}
				if (field2 != null) {
					JNIEnv.CopyArray (native_field2, field2);
					JNIEnv.DeleteLocalRef (native_field2);
				}
				GC.KeepAlive (field1);
				GC.KeepAlive (field2);
			}
		}

		/// <summary>
		/// The HashCode overloads mirror the Equals ones with a single argument. Each has a cached
		/// ID per signature, a Java array built by NewArray, an int result, and a null-guarded
		/// copy-back and delete.
		/// </summary>
		static IntPtr id_hashCode_arrayZ;
		[Register ("hashCode", "([Z)I", "")]
		public static unsafe int HashCode (bool[] field)
		{
			if (id_hashCode_arrayZ == IntPtr.Zero)
				id_hashCode_arrayZ = JNIEnv.GetStaticMethodID (class_ref, "hashCode", "([Z)I");
			IntPtr native_field = JNIEnv.NewArray (field);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_field);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_hashCode_arrayZ, __args);
				return __rm;
			} finally {
				if (field != null) {
					JNIEnv.CopyArray (native_field, field);
					JNIEnv.DeleteLocalRef (native_field);
				}
				GC.KeepAlive (field);
			}
		}

		/// <summary>
		/// Overload for arrays of byte arrays, with signature "([[B)I".
		/// </summary>
		static IntPtr id_hashCode_arrayarrayB;
		[Register ("hashCode", "([[B)I", "")]
		public static unsafe int HashCode (byte[][] field)
		{
			if (id_hashCode_arrayarrayB == IntPtr.Zero)
				id_hashCode_arrayarrayB = JNIEnv.GetStaticMethodID (class_ref, "hashCode", "([[B)I");
			IntPtr native_field = JNIEnv.NewArray (field);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_field);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_hashCode_arrayarrayB, __args);
				return __rm;
			} finally {
				if (field != null) {
					JNIEnv.CopyArray (native_field, field);
					JNIEnv.DeleteLocalRef (native_field);
				}
				GC.KeepAlive (field);
			}
		}

		/// <summary>
		/// Overload for double[], with signature "([D)I".
		/// </summary>
		static IntPtr id_hashCode_arrayD;
		[Register ("hashCode", "([D)I", "")]
		public static unsafe int HashCode (double[] field)
		{
			if (id_hashCode_arrayD == IntPtr.Zero)
				id_hashCode_arrayD = JNIEnv.GetStaticMethodID (class_ref, "hashCode", "([D)I");
			IntPtr native_field = JNIEnv.NewArray (field);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_field);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_hashCode_arrayD, __args);
				return __rm;
			} finally {
				if (field != null) {
					JNIEnv.CopyArray (native_field, field);
					JNIEnv.DeleteLocalRef (native_field);
				}
				GC.KeepAlive (field);
			}
		}

		/// <summary>
		/// Overload for float[], with signature "([F)I".
		/// </summary>
		static IntPtr id_hashCode_arrayF;
		[Register ("hashCode", "([F)I", "")]
		public static unsafe int HashCode (float[] field)
		{
			if (id_hashCode_arrayF == IntPtr.Zero)
				id_hashCode_arrayF = JNIEnv.GetStaticMethodID (class_ref, "hashCode", "([F)I");
			IntPtr native_field = JNIEnv.NewArray (field);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_field);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_hashCode_arrayF, __args);
				return __rm;
			} finally {
				if (field != null) {
					JNIEnv.CopyArray (native_field, field);
					JNIEnv.DeleteLocalRef (native_field);
				}
				GC.KeepAlive (field);
			}
		}

		/// <summary>
		/// Overload for int[], with signature "([I)I".
		/// </summary>
		static IntPtr id_hashCode_arrayI;
		[Register ("hashCode", "([I)I", "")]
		public static unsafe int HashCode (int[] field)
		{
			if (id_hashCode_arrayI == IntPtr.Zero)
				id_hashCode_arrayI = JNIEnv.GetStaticMethodID (class_ref, "hashCode", "([I)I");
			IntPtr native_field = JNIEnv.NewArray (field);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_field);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_hashCode_arrayI, __args);
				return __rm;
			} finally {
				if (field != null) {
					JNIEnv.CopyArray (native_field, field);
					JNIEnv.DeleteLocalRef (native_field);
				}
				GC.KeepAlive (field);
			}
		}

		/// <summary>
		/// Overload for arrays of Java objects, with signature "([Ljava/lang/Object;)I".
		/// </summary>
		static IntPtr id_hashCode_arrayLjava_lang_Object_;
		[Register ("hashCode", "([Ljava/lang/Object;)I", "")]
		public static unsafe int HashCode (global::Java.Lang.Object[] field)
		{
			if (id_hashCode_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_hashCode_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "hashCode", "([Ljava/lang/Object;)I");
			IntPtr native_field = JNIEnv.NewArray (field);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_field);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_hashCode_arrayLjava_lang_Object_, __args);
				return __rm;
			} finally {
				if (field != null) {
					JNIEnv.CopyArray (native_field, field);
					JNIEnv.DeleteLocalRef (native_field);
				}
				GC.KeepAlive (field);
			}
		}

		/// <summary>
		/// In the Map overload, the dictionary is converted through JavaDictionary and its local
		/// reference is only deleted afterwards, with no copy-back.
		/// </summary>
		static IntPtr id_hashCode_Ljava_util_Map_;
		[Register ("hashCode", "(Ljava/util/Map;)I", "")]
		[JavaTypeParameters (new string [] {"K","V"})]
		public static unsafe int HashCode (global::System.Collections.IDictionary map)
		{
			if (id_hashCode_Ljava_util_Map_ == IntPtr.Zero)
				id_hashCode_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "hashCode", "(Ljava/util/Map;)I");
			IntPtr native_map = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (map);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_map);
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_hashCode_Ljava_util_Map_, __args);
			return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_map);
				GC.KeepAlive (map);
			}
		}

		/// <summary>
		/// Overload for long[], with signature "([J)I".
		/// </summary>
		static IntPtr id_hashCode_arrayJ;
		[Register ("hashCode", "([J)I", "")]
		public static unsafe int HashCode (long[] field)
		{
			if (id_hashCode_arrayJ == IntPtr.Zero)
				id_hashCode_arrayJ = JNIEnv.GetStaticMethodID (class_ref, "hashCode", "([J)I");
			IntPtr native_field = JNIEnv.NewArray (field);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_field);
				var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_hashCode_arrayJ, __args);
				return __rm;
			} finally {
				if (field != null) {
					JNIEnv.CopyArray (native_field, field);
					JNIEnv.DeleteLocalRef (native_field);
				}
				GC.KeepAlive (field);
			}
		}

		/// <summary>
		/// Cached ID for the eight-argument mergeMapEntry signature, which returns a Java Map.
		/// </summary>
		static IntPtr id_mergeMapEntry_Lcom_google_protobuf_nano_CodedInputByteBufferNano_Ljava_util_Map_Lcom_google_protobuf_nano_MapFactories_MapFactory_IILjava_lang_Object_II;
		[Register ("mergeMapEntry", "(Lcom/google/protobuf/nano/CodedInputByteBufferNano;Ljava/util/Map;Lcom/google/protobuf/nano/MapFactories$MapFactory;IILjava/lang/Object;II)Ljava/util/Map;", "")]
		[JavaTypeParameters (new string [] {"K","V"})]
		public static unsafe global::System.Collections.IDictionary MergeMapEntry (global::Com.Google.Protobuf.Nano.CodedInputByteBufferNano input, global::System.Collections.IDictionary map, global::Com.Google.Protobuf.Nano.MapFactories.IMapFactory mapFactory, int keyType, int valueType, global::Java.Lang.Object value, int keyTag, int valueTag)
		{
			if (id_mergeMapEntry_Lcom_google_protobuf_nano_CodedInputByteBufferNano_Ljava_util_Map_Lcom_google_protobuf_nano_MapFactories_MapFactory_IILjava_lang_Object_II == IntPtr.Zero)
				id_mergeMapEntry_Lcom_google_protobuf_nano_CodedInputByteBufferNano_Ljava_util_Map_Lcom_google_protobuf_nano_MapFactories_MapFactory_IILjava_lang_Object_II = JNIEnv.GetStaticMethodID (class_ref, "mergeMapEntry", "(Lcom/google/protobuf/nano/CodedInputByteBufferNano;Ljava/util/Map;Lcom/google/protobuf/nano/MapFactories$MapFactory;IILjava/lang/Object;II)Ljava/util/Map;");
			// Only map and value are converted into local references. Input and mapFactory are
			// bound Java objects whose handles JValue reads directly, so the finally block deletes
			// just these two.
			IntPtr native_map = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (map);
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				// Eight slots go in signature order: input, map, mapFactory, keyType, valueType,
				// value, keyTag, valueTag. The int arguments are purely positional, so keyTag and
				// valueTag must not be swapped with keyType and valueType.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (input);
				__args [1] = new JValue (native_map);
				__args [2] = new JValue (mapFactory);
				__args [3] = new JValue (keyType);
				__args [4] = new JValue (valueType);
				__args [5] = new JValue (native_value);
				__args [6] = new JValue (keyTag);
				__args [7] = new JValue (valueTag);
			// The Map that Java returns becomes a managed dictionary wrapper through
			// FromJniHandle, which takes over the returned local reference. This wrapper is
			// separate from the map argument, whose own local handle is deleted below.
			var __rm = global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_mergeMapEntry_Lcom_google_protobuf_nano_CodedInputByteBufferNano_Ljava_util_Map_Lcom_google_protobuf_nano_MapFactories_MapFactory_IILjava_lang_Object_II, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_map);
				JNIEnv.DeleteLocalRef (native_value);
				// All four reference arguments are kept alive until Java has finished, including
				// the two whose local handles were just deleted.
				GC.KeepAlive (input);
				GC.KeepAlive (map);
				GC.KeepAlive (mapFactory);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached ID for the void method whose Java signature takes the output object, a Map and
		/// three ints.
		/// </summary>
		static IntPtr id_serializeMapField_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_Ljava_util_Map_III;
		[Register ("serializeMapField", "(Lcom/google/protobuf/nano/CodedOutputByteBufferNano;Ljava/util/Map;III)V", "")]
		[JavaTypeParameters (new string [] {"K","V"})]
		public static unsafe void SerializeMapField (global::Com.Google.Protobuf.Nano.CodedOutputByteBufferNano output, global::System.Collections.IDictionary map, int number, int keyType, int valueType)
		{
			if (id_serializeMapField_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_Ljava_util_Map_III == IntPtr.Zero)
				id_serializeMapField_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_Ljava_util_Map_III = JNIEnv.GetStaticMethodID (class_ref, "serializeMapField", "(Lcom/google/protobuf/nano/CodedOutputByteBufferNano;Ljava/util/Map;III)V");
			// The map becomes a local Java Map reference, while output is passed through its
			// existing handle and needs no deletion.
			IntPtr native_map = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (map);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (output);
				__args [1] = new JValue (native_map);
				__args [2] = new JValue (number);
				__args [3] = new JValue (keyType);
				__args [4] = new JValue (valueType);
			// Nothing is returned, so the call's only visible effect is on the Java-side objects
			// passed in.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_serializeMapField_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_Ljava_util_Map_III, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_map);
				GC.KeepAlive (output);
				GC.KeepAlive (map);
			}
		}

		/// <summary>
		/// Cached ID for stringDefaultValue, which takes and returns a Java String.
		/// </summary>
		static IntPtr id_stringDefaultValue_Ljava_lang_String_;
		[Register ("stringDefaultValue", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string StringDefaultValue (string bytes)
		{
			if (id_stringDefaultValue_Ljava_lang_String_ == IntPtr.Zero)
				id_stringDefaultValue_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "stringDefaultValue", "(Ljava/lang/String;)Ljava/lang/String;");
			// The argument is passed to Java as a new string local reference, which the finally
			// block deletes.
			IntPtr native_bytes = JNIEnv.NewString (bytes);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_bytes);
				// GetString with TransferLocalRef converts the returned Java string into a managed
				// string and releases the returned reference.
				var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_stringDefaultValue_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_bytes);
			}
		}
	}
}
