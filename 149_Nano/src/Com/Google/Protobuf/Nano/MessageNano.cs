/*
 * Wraps the Java abstract base class for nano protobuf messages. C# code can call its size, clone,
 * merge, serialization and equality operations, and C# subclasses can override its virtual members
 * and be called from Java. Each virtual member is paired with a static `n_*` callback, which is
 * cached as a delegate and handles calls coming from Java. The member itself forwards C# calls to
 * Java through JNI. The static helpers copy managed byte arrays into new Java arrays before the
 * call and copy them back afterwards. Method and field IDs are looked up on first use and cached
 * in static fields.
 */
#pragma warning disable 1591, 0612, 0618
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Protobuf.Nano
{
	/// <java-name>com/google/protobuf/nano/MessageNano</java-name>
	[global::Android.Runtime.Register ("com/google/protobuf/nano/MessageNano", DoNotGenerateAcw=true)]
	public abstract class MessageNano : global::Java.Lang.Object {
		/// <summary>
		/// Cached ID of the Java `int` field `cachedSize`. The getter and setter of `_cachedSize`
		/// share it, and whichever runs first fills it in.
		/// </summary>
		static IntPtr cachedSize_jfieldId;

		/// <java-name>cachedSize</java-name>
		[global::Android.Runtime.Register ("cachedSize")]
		protected int _cachedSize {
			get {
				if (cachedSize_jfieldId == IntPtr.Zero)
					cachedSize_jfieldId = JNIEnv.GetFieldID (class_ref, "cachedSize", "I");
				return JNIEnv.GetIntField (Handle, cachedSize_jfieldId);
			}
			set {
				if (cachedSize_jfieldId == IntPtr.Zero)
					cachedSize_jfieldId = JNIEnv.GetFieldID (class_ref, "cachedSize", "I");
				JNIEnv.SetField (Handle, cachedSize_jfieldId, value);
			}
		}

		/// <summary>
		/// Filled by `FindClass` on first use and shared by every member that looks up IDs on
		/// `MessageNano`.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/protobuf/nano/MessageNano", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MessageNano); }
		}

		/// <summary>
		/// Wraps an existing Java object; `transfer` says whether this wrapper now owns the
		/// reference.
		/// </summary>
		protected MessageNano (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='MessageNano']/constructor[@name='MessageNano' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public MessageNano () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java object exists, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass gets a Java object of its own registered Java type, so Java calls on
			// it can reach the C# overrides.
			if (GetType () != typeof (MessageNano)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_getCachedSize;
		#pragma warning disable 0169
		static Delegate GetGetCachedSizeHandler ()
		{
			if (cb_getCachedSize == null)
				cb_getCachedSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCachedSize);
			return cb_getCachedSize;
		}

		/// <summary>
		/// Java calls this when `getCachedSize` runs on a C#-backed object. It wraps `this` without
		/// taking ownership and returns the C# property, so a C# override answers Java.
		/// </summary>
		static int n_GetCachedSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Protobuf.Nano.MessageNano __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.MessageNano> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CachedSize;
		}
		#pragma warning restore 0169

		static IntPtr id_getCachedSize;
		public virtual unsafe int CachedSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='MessageNano']/method[@name='getCachedSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCachedSize", "()I", "GetGetCachedSizeHandler")]
			get {
				if (id_getCachedSize == IntPtr.Zero)
					id_getCachedSize = JNIEnv.GetMethodID (class_ref, "getCachedSize", "()I");
				// When the object's type equals `ThresholdType`, a normal virtual call is made.
				// Otherwise the object is a C# subclass, and a virtual call would dispatch back
				// into its C# override. The nonvirtual call on `ThresholdClass` runs the Java
				// implementation instead. In this branch the method ID is looked up again on every
				// call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCachedSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCachedSize", "()I"));
			}
		}

		static Delegate cb_getSerializedSize;
		#pragma warning disable 0169
		static Delegate GetGetSerializedSizeHandler ()
		{
			if (cb_getSerializedSize == null)
				cb_getSerializedSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSerializedSize);
			return cb_getSerializedSize;
		}

		/// <summary>
		/// Handles Java's `getSerializedSize` on a C#-backed object by reading the C# property,
		/// which may be overridden.
		/// </summary>
		static int n_GetSerializedSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Protobuf.Nano.MessageNano __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.MessageNano> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SerializedSize;
		}
		#pragma warning restore 0169

		static IntPtr id_getSerializedSize;
		public virtual unsafe int SerializedSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='MessageNano']/method[@name='getSerializedSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSerializedSize", "()I", "GetGetSerializedSizeHandler")]
			get {
				if (id_getSerializedSize == IntPtr.Zero)
					id_getSerializedSize = JNIEnv.GetMethodID (class_ref, "getSerializedSize", "()I");
				// Uses the same virtual-or-nonvirtual choice as `CachedSize`, keyed on `GetType()`
				// against `ThresholdType`.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSerializedSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSerializedSize", "()I"));
			}
		}

		static Delegate cb_clone;
		#pragma warning disable 0169
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		/// <summary>
		/// The managed clone goes back to Java as a new local reference, which the JNI return hands
		/// to the Java caller.
		/// </summary>
		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Protobuf.Nano.MessageNano __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.MessageNano> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}
		#pragma warning restore 0169

		static IntPtr id_clone;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='MessageNano']/method[@name='clone' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clone", "()Lcom/google/protobuf/nano/MessageNano;", "GetCloneHandler")]
		public virtual unsafe global::Com.Google.Protobuf.Nano.MessageNano Clone ()
		{
			if (id_clone == IntPtr.Zero)
				id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Lcom/google/protobuf/nano/MessageNano;");
			// The returned Java object is wrapped with `TransferLocalRef`, so the wrapper owns and
			// later frees that reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.MessageNano> (JNIEnv.CallObjectMethod  (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.MessageNano> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clone", "()Lcom/google/protobuf/nano/MessageNano;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_computeSerializedSize;
		#pragma warning disable 0169
		static Delegate GetComputeSerializedSizeHandler ()
		{
			if (cb_computeSerializedSize == null)
				cb_computeSerializedSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ComputeSerializedSize);
			return cb_computeSerializedSize;
		}

		/// <summary>
		/// Lets Java's size computation reach a C# override of the protected
		/// `ComputeSerializedSize`.
		/// </summary>
		static int n_ComputeSerializedSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Protobuf.Nano.MessageNano __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.MessageNano> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ComputeSerializedSize ();
		}
		#pragma warning restore 0169

		static IntPtr id_computeSerializedSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='MessageNano']/method[@name='computeSerializedSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("computeSerializedSize", "()I", "GetComputeSerializedSizeHandler")]
		protected virtual unsafe int ComputeSerializedSize ()
		{
			if (id_computeSerializedSize == IntPtr.Zero)
				id_computeSerializedSize = JNIEnv.GetMethodID (class_ref, "computeSerializedSize", "()I");
			// When a C# subclass overrides this method and calls `base`, the nonvirtual branch
			// runs Java's own computation instead of returning into the override.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_computeSerializedSize);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "computeSerializedSize", "()I"));
		}

		static Delegate cb_mergeFrom_Lcom_google_protobuf_nano_CodedInputByteBufferNano_;
		#pragma warning disable 0169
		static Delegate GetMergeFrom_Lcom_google_protobuf_nano_CodedInputByteBufferNano_Handler ()
		{
			if (cb_mergeFrom_Lcom_google_protobuf_nano_CodedInputByteBufferNano_ == null)
				cb_mergeFrom_Lcom_google_protobuf_nano_CodedInputByteBufferNano_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MergeFrom_Lcom_google_protobuf_nano_CodedInputByteBufferNano_);
			return cb_mergeFrom_Lcom_google_protobuf_nano_CodedInputByteBufferNano_;
		}

		/// <summary>
		/// Java calls this when it invokes `mergeFrom` on a C#-backed object. `MergeFrom` is
		/// abstract in C#, so every C# subclass must supply it. The input buffer is wrapped without
		/// ownership, and the returned message goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_MergeFrom_Lcom_google_protobuf_nano_CodedInputByteBufferNano_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Protobuf.Nano.MessageNano __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.MessageNano> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Protobuf.Nano.CodedInputByteBufferNano p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.CodedInputByteBufferNano> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MergeFrom (p0));
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='MessageNano']/method[@name='mergeFrom' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.nano.CodedInputByteBufferNano']]"
		[global::Android.Runtime.Register ("mergeFrom", "(Lcom/google/protobuf/nano/CodedInputByteBufferNano;)Lcom/google/protobuf/nano/MessageNano;", "GetMergeFrom_Lcom_google_protobuf_nano_CodedInputByteBufferNano_Handler")]
		public abstract global::Com.Google.Protobuf.Nano.MessageNano MergeFrom (global::Com.Google.Protobuf.Nano.CodedInputByteBufferNano p0);

		static IntPtr id_mergeFrom_Lcom_google_protobuf_nano_MessageNano_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='MessageNano']/method[@name='mergeFrom' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.nano.MessageNano'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("mergeFrom", "(Lcom/google/protobuf/nano/MessageNano;[B)Lcom/google/protobuf/nano/MessageNano;", "")]
		[JavaTypeParameters (new string[]{"T extends com.google.protobuf.nano.MessageNano"})]
		public static unsafe global::Java.Lang.Object MergeFrom (global::Java.Lang.Object msg, byte[] data)
		{
			// The two-argument and four-argument overloads cache separate IDs, because their JNI
			// signatures differ.
			if (id_mergeFrom_Lcom_google_protobuf_nano_MessageNano_arrayB == IntPtr.Zero)
				id_mergeFrom_Lcom_google_protobuf_nano_MessageNano_arrayB = JNIEnv.GetStaticMethodID (class_ref, "mergeFrom", "(Lcom/google/protobuf/nano/MessageNano;[B)Lcom/google/protobuf/nano/MessageNano;");
			// `msg` becomes a local reference for the call and is freed in the finally block.
			IntPtr native_msg = JNIEnv.ToLocalJniHandle (msg);
			// `data` is copied into a new Java array. After the call, the finally block copies
			// that array back into `data`, so changes made on the Java side appear in the managed
			// array. The copy-back and the delete are skipped when `data` is null.
			IntPtr native_data = JNIEnv.NewArray(data);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_msg);
				__args [1] = new JValue (native_data);
				// The result is returned as `Java.Lang.Object`, so callers cast it to their
				// message type.
				global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod  (class_ref, id_mergeFrom_Lcom_google_protobuf_nano_MessageNano_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		static IntPtr id_mergeFrom_Lcom_google_protobuf_nano_MessageNano_arrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='MessageNano']/method[@name='mergeFrom' and count(parameter)=4 and parameter[1][@type='com.google.protobuf.nano.MessageNano'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("mergeFrom", "(Lcom/google/protobuf/nano/MessageNano;[BII)Lcom/google/protobuf/nano/MessageNano;", "")]
		[JavaTypeParameters (new string[]{"T extends com.google.protobuf.nano.MessageNano"})]
		public static unsafe global::Java.Lang.Object MergeFrom (global::Java.Lang.Object msg, byte[] data, int off, int len)
		{
			if (id_mergeFrom_Lcom_google_protobuf_nano_MessageNano_arrayBII == IntPtr.Zero)
				id_mergeFrom_Lcom_google_protobuf_nano_MessageNano_arrayBII = JNIEnv.GetStaticMethodID (class_ref, "mergeFrom", "(Lcom/google/protobuf/nano/MessageNano;[BII)Lcom/google/protobuf/nano/MessageNano;");
			// The whole array is copied in and out whatever `off` and `len` are. For example, with
			// a 100-byte array, `off` 10 and `len` 20, all 100 bytes are copied to Java and back.
			IntPtr native_msg = JNIEnv.ToLocalJniHandle (msg);
			IntPtr native_data = JNIEnv.NewArray(data);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_msg);
				__args [1] = new JValue (native_data);
				__args [2] = new JValue (off);
				__args [3] = new JValue (len);
				global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod  (class_ref, id_mergeFrom_Lcom_google_protobuf_nano_MessageNano_arrayBII, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		static IntPtr id_messageNanoEquals_Lcom_google_protobuf_nano_MessageNano_Lcom_google_protobuf_nano_MessageNano_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='MessageNano']/method[@name='messageNanoEquals' and count(parameter)=2 and parameter[1][@type='com.google.protobuf.nano.MessageNano'] and parameter[2][@type='com.google.protobuf.nano.MessageNano']]"
		[global::Android.Runtime.Register ("messageNanoEquals", "(Lcom/google/protobuf/nano/MessageNano;Lcom/google/protobuf/nano/MessageNano;)Z", "")]
		public static unsafe bool MessageNanoEquals (global::Com.Google.Protobuf.Nano.MessageNano a, global::Com.Google.Protobuf.Nano.MessageNano b)
		{
			if (id_messageNanoEquals_Lcom_google_protobuf_nano_MessageNano_Lcom_google_protobuf_nano_MessageNano_ == IntPtr.Zero)
				id_messageNanoEquals_Lcom_google_protobuf_nano_MessageNano_Lcom_google_protobuf_nano_MessageNano_ = JNIEnv.GetStaticMethodID (class_ref, "messageNanoEquals", "(Lcom/google/protobuf/nano/MessageNano;Lcom/google/protobuf/nano/MessageNano;)Z");
			// `a` and `b` are passed as `JValue`s built straight from the wrappers, so no local
			// references are created here and none need freeing.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (a);
			__args [1] = new JValue (b);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_messageNanoEquals_Lcom_google_protobuf_nano_MessageNano_Lcom_google_protobuf_nano_MessageNano_, __args);
			return __ret;
		}

		static IntPtr id_toByteArray_Lcom_google_protobuf_nano_MessageNano_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='MessageNano']/method[@name='toByteArray' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.nano.MessageNano']]"
		[global::Android.Runtime.Register ("toByteArray", "(Lcom/google/protobuf/nano/MessageNano;)[B", "")]
		public static unsafe byte[] ToByteArray (global::Com.Google.Protobuf.Nano.MessageNano msg)
		{
			if (id_toByteArray_Lcom_google_protobuf_nano_MessageNano_ == IntPtr.Zero)
				id_toByteArray_Lcom_google_protobuf_nano_MessageNano_ = JNIEnv.GetStaticMethodID (class_ref, "toByteArray", "(Lcom/google/protobuf/nano/MessageNano;)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (msg);
			// `GetArray` copies the Java byte array into a new managed array, and
			// `TransferLocalRef` frees the Java reference afterwards.
			byte[] __ret = (byte[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod  (class_ref, id_toByteArray_Lcom_google_protobuf_nano_MessageNano_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __ret;
		}

		static IntPtr id_toByteArray_Lcom_google_protobuf_nano_MessageNano_arrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='MessageNano']/method[@name='toByteArray' and count(parameter)=4 and parameter[1][@type='com.google.protobuf.nano.MessageNano'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("toByteArray", "(Lcom/google/protobuf/nano/MessageNano;[BII)V", "")]
		public static unsafe void ToByteArray (global::Com.Google.Protobuf.Nano.MessageNano msg, byte[] data, int offset, int length)
		{
			if (id_toByteArray_Lcom_google_protobuf_nano_MessageNano_arrayBII == IntPtr.Zero)
				id_toByteArray_Lcom_google_protobuf_nano_MessageNano_arrayBII = JNIEnv.GetStaticMethodID (class_ref, "toByteArray", "(Lcom/google/protobuf/nano/MessageNano;[BII)V");
			// The destination array is copied to Java before the call and back into `data` in the
			// finally block, so the Java output ends up in the caller's array. A 32-byte array is
			// copied in full both ways, whatever `offset` and `length` are.
			IntPtr native_data = JNIEnv.NewArray(data);
			try {
				JValue* __args = stackalloc JValue [4];
				// `msg` is passed directly from its wrapper, so no local reference is freed for
				// it.
				__args [0] = new JValue (msg);
				__args [1] = new JValue (native_data);
				__args [2] = new JValue (offset);
				__args [3] = new JValue (length);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_toByteArray_Lcom_google_protobuf_nano_MessageNano_arrayBII, __args);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		static Delegate cb_writeTo_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_;
		#pragma warning disable 0169
		static Delegate GetWriteTo_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_Handler ()
		{
			if (cb_writeTo_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_ == null)
				cb_writeTo_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteTo_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_);
			return cb_writeTo_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_;
		}

		/// <summary>
		/// Java calls this when `writeTo` runs on a C#-backed object. Both handles are wrapped
		/// without taking ownership before the C# `WriteTo` is called.
		/// </summary>
		static void n_WriteTo_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_ (IntPtr jnienv, IntPtr native__this, IntPtr native_output)
		{
			global::Com.Google.Protobuf.Nano.MessageNano __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.MessageNano> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Protobuf.Nano.CodedOutputByteBufferNano output = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.CodedOutputByteBufferNano> (native_output, JniHandleOwnership.DoNotTransfer);
			__this.WriteTo (output);
		}
		#pragma warning restore 0169

		static IntPtr id_writeTo_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='MessageNano']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='com.google.protobuf.nano.CodedOutputByteBufferNano']]"
		[global::Android.Runtime.Register ("writeTo", "(Lcom/google/protobuf/nano/CodedOutputByteBufferNano;)V", "GetWriteTo_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_Handler")]
		public virtual unsafe void WriteTo (global::Com.Google.Protobuf.Nano.CodedOutputByteBufferNano output)
		{
			if (id_writeTo_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_ == IntPtr.Zero)
				id_writeTo_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_ = JNIEnv.GetMethodID (class_ref, "writeTo", "(Lcom/google/protobuf/nano/CodedOutputByteBufferNano;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (output);
			// Uses the same virtual-or-nonvirtual choice as the other members, so a C# override
			// that calls `base.WriteTo` reaches Java's implementation rather than itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeTo_Lcom_google_protobuf_nano_CodedOutputByteBufferNano_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeTo", "(Lcom/google/protobuf/nano/CodedOutputByteBufferNano;)V"), __args);
		}
	}
}
#pragma warning restore 1591
