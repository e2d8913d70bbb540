/*
 * Exposes the Java class kotlinx.serialization.encoding.AbstractEncoder to .NET as an abstract
 * managed peer that encoders can subclass, with calls running in both directions over JNI. Each
 * public method packs its arguments into a stack-allocated JniArgumentValue array and invokes the
 * Java method through the shared _members table, keyed by a "name.signature" string. Java reaches
 * managed overrides through the connector named in each Register attribute: that Get...Handler
 * lazily builds and caches a delegate to a static n_ callback. The callback recovers the managed
 * peer from the raw this handle, wraps the other handles, and forwards to the virtual method. The
 * ...Element methods are neither virtual nor connected, so they run the Java implementation
 * directly. Every managed wrapper passed as an argument is kept alive with GC.KeepAlive until its
 * call returns, and each local reference made for an argument is deleted in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Encoding {

	// Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']"
	[global::Android.Runtime.Register ("kotlinx/serialization/encoding/AbstractEncoder", DoNotGenerateAcw=true)]
	public abstract class AbstractEncoder : global::Java.Lang.Object, global::Kotlinx.Serialization.Encoding.ICompositeEncoder {

		/// <summary>
		/// Cached connector delegates, one per overridable Java method plus the SerializersModule
		/// getter. Each starts null, is filled on first use by its Get...Handler, and is reused
		/// afterwards. Being static keeps each delegate referenced for as long as native code may
		/// call through it; a collected delegate would leave JNI calling into freed code.
		/// </summary>
		static Delegate? cb_beginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
		static Delegate? cb_beginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_;
		static Delegate? cb_encodeBoolean_Z;
		static Delegate? cb_encodeByte_B;
		static Delegate? cb_encodeChar_C;
		static Delegate? cb_encodeDouble_D;
		static Delegate? cb_encodeElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
		static Delegate? cb_encodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
		static Delegate? cb_encodeFloat_F;
		static Delegate? cb_encodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_;
		static Delegate? cb_encodeInt_I;
		static Delegate? cb_encodeLong_J;
		/// <summary>
		/// The two no-argument marker methods, encodeNotNullMark and encodeNull, get their own
		/// cached delegates like every other connected method.
		/// </summary>
		static Delegate? cb_encodeNotNullMark;
		static Delegate? cb_encodeNull;
		static Delegate? cb_encodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
		static Delegate? cb_encodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
		static Delegate? cb_encodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
		static Delegate? cb_encodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
		static Delegate? cb_encodeShort_S;
		static Delegate? cb_encodeString_Ljava_lang_String_;
		static Delegate? cb_encodeValue_Ljava_lang_Object_;
		static Delegate? cb_endStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_;
		static Delegate? cb_shouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
		/// <summary>
		/// Backs the connector for the abstract SerializersModule getter, the one member here with
		/// no Java body reachable from managed code.
		/// </summary>
		static Delegate? cb_getSerializersModule;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the SerializersModule getter's Register attribute. When a managed
		/// subclass's natives are registered, the runtime calls this to get the function that
		/// Java's getSerializersModule should invoke.
		/// </summary>
		static Delegate GetGetSerializersModuleHandler ()
		{
			// First call builds the delegate; later calls return the stored one, so every
			// registration shares a single delegate per method.
			if (cb_getSerializersModule == null)
				cb_getSerializersModule = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSerializersModule);
			// The cast to _JniMarshal_PP_L above fixed the native shape: env and this pointers in,
			// one object reference out, matching n_GetSerializersModule exactly.
			return cb_getSerializersModule;
		}

		/// <summary>
		/// Runs when Java calls getSerializersModule on an object whose managed peer derives from
		/// this class. jnienv is the calling thread's JNI environment and native__this the Java
		/// object's reference.
		/// </summary>
		static IntPtr n_GetSerializersModule (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the Java caller's frame. The
			// lookup finds the existing peer, or wraps the object, without taking ownership of the
			// handle.
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The module from the override becomes a new local reference returned to Java; a null
			// module becomes IntPtr.Zero, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.SerializersModule);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so each concrete subclass must supply the module. Java calls to
		/// getSerializersModule reach that override through the connector above, and managed
		/// callers read it directly.
		/// </summary>
		public abstract unsafe global::Kotlinx.Serialization.Modules.SerializersModule SerializersModule {
			// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='getSerializersModule' and count(parameter)=0]"
			[Register ("getSerializersModule", "()Lkotlinx/serialization/modules/SerializersModule;", "GetGetSerializersModuleHandler")]
			get;
		}

		/// <summary>
		/// Per-class JNI table built from the Java class name and this managed type. It holds the
		/// class reference and resolves and caches each method ID on first use from the
		/// "name.signature" key passed by the methods below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/encoding/AbstractEncoder", typeof (AbstractEncoder));

		/// <summary>
		/// Handle of the Java class taken from _members; new hides the base class's member of the
		/// same name so code in this namespace gets this class, not java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table makes base Java.Lang.Object code resolve members against this
		/// Java class instead of a base one.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets don't use the property.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they always name exactly
		/// this Java class and this managed type, whatever subclass the instance actually is.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets don't use the property.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ThresholdType is the managed counterpart of ThresholdClass, the type recorded when
		/// _members was built.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets don't use the property.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object. transfer decides ownership of javaReference:
		/// TransferLocalRef hands it to this wrapper, DoNotTransfer leaves it with the caller.
		/// </summary>
		protected AbstractEncoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java object for a managed instance built with new. Passing IntPtr.Zero to
		/// the base leaves Handle empty so the body below can decide whether a Java object is still
		/// needed.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Android constructors are never used and they conflict with the default constructor. A nop parameter resolves the conflicts and allows us to hide the constructor.")]
		// Metadata.xml XPath constructor reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/constructor[@name='AbstractEncoder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AbstractEncoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, for example when Java
			// created it first and the runtime is now building its managed peer; returning here
			// prevents a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI signature of a constructor with no parameters returning void.
			const string __id = "()V";
			// GetType() rather than typeof(AbstractEncoder) lets a managed subclass be created
			// through the Java class that stands for that subclass, not this abstract one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The start step yields a local reference; SetHandle with TransferLocalRef makes the
			// wrapper own it. Binding the handle before the finish step lets Java callbacks made
			// during construction find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction on the object started above, using the same signature key,
			// and ties the Java object to this managed instance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for beginCollection. _JniMarshal_PPLI_L describes two pointers, one reference,
		/// one int, and a reference result, the same shape as the callback below.
		/// </summary>
		static Delegate GetBeginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler ()
		{
			if (cb_beginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I == null)
				cb_beginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_BeginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I);
			return cb_beginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
		}

		/// <summary>
		/// Called from Java when beginCollection is invoked on an object with a managed peer;
		/// descriptor arrives as a raw handle and collectionSize as a plain int.
		/// </summary>
		static IntPtr n_BeginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, int collectionSize)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If Java passed null, descriptor is null here and is forwarded to the override
			// unchanged.
			global::Kotlinx.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			// The composite encoder the override returns is converted to a new local reference
			// that Java receives as the method result.
			return JNIEnv.ToLocalJniHandle (__this.BeginCollection (descriptor, collectionSize));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='beginCollection' and count(parameter)=2 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int']]"
		[Register ("beginCollection", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Lkotlinx/serialization/encoding/CompositeEncoder;", "GetBeginCollection_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler")]
		public virtual unsafe global::Kotlinx.Serialization.Encoding.ICompositeEncoder BeginCollection (global::Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int collectionSize)
		{
			// Key format is method name, a dot, then the JNI signature: a SerialDescriptor and an
			// int in, a CompositeEncoder out. It must match the Java method exactly or the method
			// lookup fails.
			const string __id = "beginCollection.(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Lkotlinx/serialization/encoding/CompositeEncoder;";
			try {
				// stackalloc puts the two argument slots on the stack, one reason the method is
				// marked unsafe; the array must not outlive this call.
				var __args = stackalloc JniArgumentValue [2];
				// The cast to Java.Lang.Object reaches the wrapper's Handle; a null descriptor
				// becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) descriptor)?.Handle ?? IntPtr.Zero);
				// Passed unchanged with no range check on this side, so a negative size reaches
				// Java as is.
				__args [1] = new JniArgumentValue (collectionSize);
				// Calls the Java beginCollection. When this is a managed subclass the call targets
				// AbstractEncoder's own Java method, so base.BeginCollection inside an override
				// reaches Java instead of looping back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the returned wrapper take over the result's local
				// reference, so nothing here deletes it. The ! only asserts that Java returned
				// non-null.
				return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.ICompositeEncoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the descriptor wrapper reachable until the JNI call has returned;
				// otherwise its handle, already copied into the argument slot, could be released
				// mid-call.
				GC.KeepAlive (descriptor);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for beginStructure, one reference in and one reference out, cached like the
		/// others.
		/// </summary>
		static Delegate GetBeginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler ()
		{
			if (cb_beginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ == null)
				cb_beginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BeginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_);
			return cb_beginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_;
		}

		/// <summary>
		/// Java-side entry for beginStructure; the this and descriptor handles are borrowed, not
		/// owned.
		/// </summary>
		static IntPtr n_BeginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlinx.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			// Whatever encoder the override returns goes back to Java as a new local reference;
			// null becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.BeginStructure (descriptor));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='beginStructure' and count(parameter)=1 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor']]"
		[Register ("beginStructure", "(Lkotlinx/serialization/descriptors/SerialDescriptor;)Lkotlinx/serialization/encoding/CompositeEncoder;", "GetBeginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler")]
		public virtual unsafe global::Kotlinx.Serialization.Encoding.ICompositeEncoder BeginStructure (global::Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor)
		{
			// Signature: SerialDescriptor in, CompositeEncoder out, so a single argument slot is
			// needed.
			const string __id = "beginStructure.(Lkotlinx/serialization/descriptors/SerialDescriptor;)Lkotlinx/serialization/encoding/CompositeEncoder;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) descriptor)?.Handle ?? IntPtr.Zero);
				// Object-returning virtual call; as with BeginCollection, a base call from an
				// override reaches the Java implementation.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.ICompositeEncoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Released only after the call so the descriptor's handle stays valid throughout.
				GC.KeepAlive (descriptor);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for encodeBoolean; _JniMarshal_PPZ_V takes a JNI boolean and returns nothing.
		/// </summary>
		static Delegate GetEncodeBoolean_ZHandler ()
		{
			if (cb_encodeBoolean_Z == null)
				cb_encodeBoolean_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EncodeBoolean_Z);
			return cb_encodeBoolean_Z;
		}

		/// <summary>
		/// Receives Java's boolean already converted to a C# bool and forwards it to the override.
		/// </summary>
		static void n_EncodeBoolean_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeBoolean (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeBoolean' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("encodeBoolean", "(Z)V", "GetEncodeBoolean_ZHandler")]
		public virtual unsafe void EncodeBoolean (bool value)
		{
			// Z is JNI's letter for boolean and V for void, so the key reads encodeBoolean taking
			// boolean, returning nothing.
			const string __id = "encodeBoolean.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Plain value argument: no references are created, so there is nothing to delete or
			// keep alive afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeBooleanElement' and count(parameter)=3 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("encodeBooleanElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IZ)V", "")]
		public unsafe void EncodeBooleanElement (global::Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, bool value)
		{
			// Not virtual and registered with an empty connector, so managed code cannot override
			// it and Java calls to encodeBooleanElement never enter managed code. Signature:
			// descriptor, int index, boolean.
			const string __id = "encodeBooleanElement.(Lkotlinx/serialization/descriptors/SerialDescriptor;IZ)V";
			try {
				// Three slots in argument order: descriptor, index, value.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) descriptor)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (index);
				__args [2] = new JniArgumentValue (value);
				// Non-virtual call, so the AbstractEncoder Java body runs even on a subclass; any
				// overridable methods that body calls reach managed overrides through their
				// connectors.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The descriptor handle is the only reference passed, so it is the only wrapper
				// kept alive.
				GC.KeepAlive (descriptor);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for encodeByte; B is JNI's letter for byte.
		/// </summary>
		static Delegate GetEncodeByte_BHandler ()
		{
			if (cb_encodeByte_B == null)
				cb_encodeByte_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_EncodeByte_B);
			return cb_encodeByte_B;
		}

		/// <summary>
		/// Java bytes are signed, so the value arrives as sbyte in the range -128 to 127; a Java
		/// byte of -1 arrives as -1, not 255.
		/// </summary>
		static void n_EncodeByte_B (IntPtr jnienv, IntPtr native__this, sbyte value)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeByte (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeByte' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("encodeByte", "(B)V", "GetEncodeByte_BHandler")]
		public virtual unsafe void EncodeByte (sbyte value)
		{
			// Key for encodeByte taking a byte and returning nothing.
			const string __id = "encodeByte.(B)V";
			var __args = stackalloc JniArgumentValue [1];
			// An unsigned value must be cast before reaching here: (sbyte)200 is -56, and Java
			// receives that same bit pattern.
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeByteElement' and count(parameter)=3 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='byte']]"
		[Register ("encodeByteElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IB)V", "")]
		public unsafe void EncodeByteElement (global::Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, sbyte value)
		{
			// Element form of encodeByte; the descriptor and index choose the element, the sbyte
			// is the payload.
			const string __id = "encodeByteElement.(Lkotlinx/serialization/descriptors/SerialDescriptor;IB)V";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) descriptor)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (index);
				__args [2] = new JniArgumentValue (value);
				// Always the Java body of encodeByteElement, never a managed override.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (descriptor);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for encodeChar; C is JNI's letter for char.
		/// </summary>
		static Delegate GetEncodeChar_CHandler ()
		{
			if (cb_encodeChar_C == null)
				cb_encodeChar_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPC_V) n_EncodeChar_C);
			return cb_encodeChar_C;
		}

		/// <summary>
		/// Java char and C# char are both 16-bit UTF-16 code units, so the value crosses with no
		/// conversion.
		/// </summary>
		static void n_EncodeChar_C (IntPtr jnienv, IntPtr native__this, char value)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeChar (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeChar' and count(parameter)=1 and parameter[1][@type='char']]"
		[Register ("encodeChar", "(C)V", "GetEncodeChar_CHandler")]
		public virtual unsafe void EncodeChar (char value)
		{
			// Key for encodeChar; 'A' is 0x0041 on both sides of the call.
			const string __id = "encodeChar.(C)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeCharElement' and count(parameter)=3 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='char']]"
		[Register ("encodeCharElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IC)V", "")]
		public unsafe void EncodeCharElement (global::Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, char value)
		{
			// Element form of encodeChar; same three-slot layout as the other element methods.
			const string __id = "encodeCharElement.(Lkotlinx/serialization/descriptors/SerialDescriptor;IC)V";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) descriptor)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (index);
				__args [2] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (descriptor);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for encodeDouble; D is JNI's letter for double.
		/// </summary>
		static Delegate GetEncodeDouble_DHandler ()
		{
			if (cb_encodeDouble_D == null)
				cb_encodeDouble_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_EncodeDouble_D);
			return cb_encodeDouble_D;
		}

		/// <summary>
		/// Both sides use 64-bit IEEE 754 doubles, so NaN and infinities pass through as they are.
		/// </summary>
		static void n_EncodeDouble_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeDouble (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeDouble' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("encodeDouble", "(D)V", "GetEncodeDouble_DHandler")]
		public virtual unsafe void EncodeDouble (double value)
		{
			// Key for encodeDouble taking a double and returning nothing.
			const string __id = "encodeDouble.(D)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeDoubleElement' and count(parameter)=3 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='double']]"
		[Register ("encodeDoubleElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ID)V", "")]
		public unsafe void EncodeDoubleElement (global::Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, double value)
		{
			// Element form of encodeDouble; the descriptor handle is borrowed for the call and
			// kept alive in finally.
			const string __id = "encodeDoubleElement.(Lkotlinx/serialization/descriptors/SerialDescriptor;ID)V";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) descriptor)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (index);
				__args [2] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (descriptor);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for encodeElement; _JniMarshal_PPLI_Z takes a reference and an int and returns
		/// a JNI boolean.
		/// </summary>
		static Delegate GetEncodeElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler ()
		{
			if (cb_encodeElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I == null)
				cb_encodeElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_EncodeElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I);
			return cb_encodeElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
		}

		/// <summary>
		/// Java-side entry for encodeElement; the override's answer goes back as a bool.
		/// </summary>
		static bool n_EncodeElement_Lkotlinx_serialization_descriptors_SerialDescriptor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, int index)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlinx.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			// A bool result needs no reference handling, unlike the object-returning callbacks.
			return __this.EncodeElement (descriptor, index);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeElement' and count(parameter)=2 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int']]"
		[Register ("encodeElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Z", "GetEncodeElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler")]
		public virtual unsafe bool EncodeElement (global::Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index)
		{
			// Signature: descriptor and int index in, boolean out.
			const string __id = "encodeElement.(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) descriptor)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (index);
				// Boolean variant of the virtual call; the value is returned as is, with no
				// wrapping.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (descriptor);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for encodeEnum, same native shape as encodeElement but returning void.
		/// </summary>
		static Delegate GetEncodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler ()
		{
			if (cb_encodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I == null)
				cb_encodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_EncodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I);
			return cb_encodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
		}

		/// <summary>
		/// The parameter is named enumDescriptor here, but it travels the same way as any
		/// descriptor handle.
		/// </summary>
		static void n_EncodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_enumDescriptor, int index)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlinx.Serialization.Descriptors.ISerialDescriptor? enumDescriptor = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Descriptors.ISerialDescriptor> (native_enumDescriptor, JniHandleOwnership.DoNotTransfer);
			// index is forwarded with no check against the descriptor's element count.
			__this.EncodeEnum (enumDescriptor, index);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeEnum' and count(parameter)=2 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int']]"
		[Register ("encodeEnum", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)V", "GetEncodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler")]
		public virtual unsafe void EncodeEnum (global::Kotlinx.Serialization.Descriptors.ISerialDescriptor enumDescriptor, int index)
		{
			// Signature: descriptor and int in, nothing out.
			const string __id = "encodeEnum.(Lkotlinx/serialization/descriptors/SerialDescriptor;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) enumDescriptor)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (index);
				// Virtual void call; overrides that call base reach the Java encodeEnum.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only enumDescriptor is a reference argument, so only it is kept alive.
				GC.KeepAlive (enumDescriptor);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for encodeFloat; F is JNI's letter for float.
		/// </summary>
		static Delegate GetEncodeFloat_FHandler ()
		{
			if (cb_encodeFloat_F == null)
				cb_encodeFloat_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_EncodeFloat_F);
			return cb_encodeFloat_F;
		}

		/// <summary>
		/// 32-bit float on both sides, passed without conversion.
		/// </summary>
		static void n_EncodeFloat_F (IntPtr jnienv, IntPtr native__this, float value)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeFloat (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeFloat' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("encodeFloat", "(F)V", "GetEncodeFloat_FHandler")]
		public virtual unsafe void EncodeFloat (float value)
		{
			// Key for encodeFloat taking a float and returning nothing.
			const string __id = "encodeFloat.(F)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeFloatElement' and count(parameter)=3 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[Register ("encodeFloatElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IF)V", "")]
		public unsafe void EncodeFloatElement (global::Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, float value)
		{
			// Element form of encodeFloat; like the other element methods it is not virtual and
			// has no managed entry point.
			const string __id = "encodeFloatElement.(Lkotlinx/serialization/descriptors/SerialDescriptor;IF)V";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) descriptor)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (index);
				__args [2] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (descriptor);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for encodeInline; one reference in, one reference out, the same delegate shape
		/// as beginStructure.
		/// </summary>
		static Delegate GetEncodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler ()
		{
			if (cb_encodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_ == null)
				cb_encodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EncodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_);
			return cb_encodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_;
		}

		/// <summary>
		/// Java-side entry for encodeInline; the Encoder the override returns goes back to Java.
		/// </summary>
		static IntPtr n_EncodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlinx.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			// The returned encoder becomes a new local reference for the Java caller; null becomes
			// a Java null.
			return JNIEnv.ToLocalJniHandle (__this.EncodeInline (descriptor));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeInline' and count(parameter)=1 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor']]"
		[Register ("encodeInline", "(Lkotlinx/serialization/descriptors/SerialDescriptor;)Lkotlinx/serialization/encoding/Encoder;", "GetEncodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler")]
		public virtual unsafe global::Kotlinx.Serialization.Encoding.IEncoder EncodeInline (global::Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor)
		{
			// Signature: SerialDescriptor in, Encoder out, a single-value encoder rather than a
			// CompositeEncoder.
			const string __id = "encodeInline.(Lkotlinx/serialization/descriptors/SerialDescriptor;)Lkotlinx/serialization/encoding/Encoder;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) descriptor)?.Handle ?? IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes over the result's local reference; ! asserts a non-null
				// Encoder.
				return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.IEncoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (descriptor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeInlineElement' and count(parameter)=2 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int']]"
		[Register ("encodeInlineElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Lkotlinx/serialization/encoding/Encoder;", "")]
		public unsafe global::Kotlinx.Serialization.Encoding.IEncoder EncodeInlineElement (global::Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index)
		{
			// Element form of encodeInline; it returns an Encoder for one element, not void like
			// the other element methods.
			const string __id = "encodeInlineElement.(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Lkotlinx/serialization/encoding/Encoder;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) descriptor)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (index);
				// Non-virtual object call, so the Java encodeInlineElement body always runs, and
				// its result is wrapped on the next line.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.IEncoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (descriptor);
			}
		}

#pragma warning disable 0169
		static Delegate GetEncodeInt_IHandler ()
		{
			if (cb_encodeInt_I == null)
				cb_encodeInt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_EncodeInt_I);
			return cb_encodeInt_I;
		}

		/// <summary>
		/// Both sides use 32-bit signed ints, so the full range crosses unchanged.
		/// </summary>
		static void n_EncodeInt_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeInt (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("encodeInt", "(I)V", "GetEncodeInt_IHandler")]
		public virtual unsafe void EncodeInt (int value)
		{
			// Key for encodeInt taking an int and returning nothing.
			const string __id = "encodeInt.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeIntElement' and count(parameter)=3 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("encodeIntElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;II)V", "")]
		public unsafe void EncodeIntElement (global::Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, int value)
		{
			const string __id = "encodeIntElement.(Lkotlinx/serialization/descriptors/SerialDescriptor;II)V";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) descriptor)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (index);
				__args [2] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (descriptor);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for encodeLong; J is JNI's letter for long.
		/// </summary>
		static Delegate GetEncodeLong_JHandler ()
		{
			if (cb_encodeLong_J == null)
				cb_encodeLong_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_EncodeLong_J);
			return cb_encodeLong_J;
		}

		/// <summary>
		/// 64-bit signed on both sides, so long.MinValue and long.MaxValue pass unchanged.
		/// </summary>
		static void n_EncodeLong_J (IntPtr jnienv, IntPtr native__this, long value)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeLong (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeLong' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("encodeLong", "(J)V", "GetEncodeLong_JHandler")]
		public virtual unsafe void EncodeLong (long value)
		{
			// Key for encodeLong taking a long and returning nothing.
			const string __id = "encodeLong.(J)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeLongElement' and count(parameter)=3 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[Register ("encodeLongElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IJ)V", "")]
		public unsafe void EncodeLongElement (global::Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, long value)
		{
			// Element form of encodeLong; the value slot holds a 64-bit argument.
			const string __id = "encodeLongElement.(Lkotlinx/serialization/descriptors/SerialDescriptor;IJ)V";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) descriptor)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (index);
				__args [2] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (descriptor);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for encodeNotNullMark; _JniMarshal_PP_V carries only the env and this
		/// pointers.
		/// </summary>
		static Delegate GetEncodeNotNullMarkHandler ()
		{
			if (cb_encodeNotNullMark == null)
				cb_encodeNotNullMark = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EncodeNotNullMark);
			return cb_encodeNotNullMark;
		}

		/// <summary>
		/// No arguments to convert, so the callback only finds the peer and forwards.
		/// </summary>
		static void n_EncodeNotNullMark (IntPtr jnienv, IntPtr native__this)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeNotNullMark ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeNotNullMark' and count(parameter)=0]"
		[Register ("encodeNotNullMark", "()V", "GetEncodeNotNullMarkHandler")]
		public virtual unsafe void EncodeNotNullMark ()
		{
			// With no parameters the argument array is null rather than an empty stack allocation,
			// and nothing needs keeping alive.
			const string __id = "encodeNotNullMark.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for encodeNull, the same shape as encodeNotNullMark.
		/// </summary>
		static Delegate GetEncodeNullHandler ()
		{
			if (cb_encodeNull == null)
				cb_encodeNull = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EncodeNull);
			return cb_encodeNull;
		}

		/// <summary>
		/// Java-side entry for encodeNull; only the this handle is resolved.
		/// </summary>
		static void n_EncodeNull (IntPtr jnienv, IntPtr native__this)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeNull ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeNull' and count(parameter)=0]"
		[Register ("encodeNull", "()V", "GetEncodeNullHandler")]
		public virtual unsafe void EncodeNull ()
		{
			// Key for encodeNull; null is passed as the argument array because the method takes
			// none.
			const string __id = "encodeNull.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for encodeNullableSerializableElement; _JniMarshal_PPLILL_V is a reference, an
		/// int, then two references, returning nothing.
		/// </summary>
		static Delegate GetEncodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler ()
		{
			if (cb_encodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ == null)
				cb_encodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_EncodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_);
			return cb_encodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
		}

		/// <summary>
		/// Four arguments after env and this: descriptor, index, serializer, and the value to
		/// encode, each a borrowed handle except the int.
		/// </summary>
		static void n_EncodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, int index, IntPtr native_serializer, IntPtr native_value)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlinx.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			// The serializer handle is wrapped as ISerializationStrategy; a Java null stays null.
			global::Kotlinx.Serialization.ISerializationStrategy? serializer = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.ISerializationStrategy> (native_serializer, JniHandleOwnership.DoNotTransfer);
			// The value is wrapped as plain Java.Lang.Object, the erased form of the Java type
			// parameter T, and may be null since the method is meant for nullable values.
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.EncodeNullableSerializableElement (descriptor, index, serializer, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeNullableSerializableElement' and count(parameter)=4 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='kotlinx.serialization.SerializationStrategy&lt;? super T&gt;'] and parameter[4][@type='T']]"
		[Register ("encodeNullableSerializableElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ILkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V", "GetEncodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe void EncodeNullableSerializableElement (global::Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, global::Kotlinx.Serialization.ISerializationStrategy serializer, global::Java.Lang.Object? value)
		{
			// Signature: descriptor, int, SerializationStrategy, Object in, nothing out; T appears
			// only as Object.
			const string __id = "encodeNullableSerializableElement.(Lkotlinx/serialization/descriptors/SerialDescriptor;ILkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V";
			// Turns value into its own local reference before the try, so the finally below can
			// release it whether or not the call throws; null gives IntPtr.Zero.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) descriptor)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (index);
				// serializer goes through its wrapper's Handle like the descriptor, so a null
				// serializer reaches Java as null.
				__args [2] = new JniArgumentValue (((global::Java.Lang.Object?) serializer)?.Handle ?? IntPtr.Zero);
				__args [3] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local reference made for value; JNI frames hold a limited number of
				// local references, so each one made here is released here.
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (descriptor);
				// The wrappers themselves stay reachable until after the call, independent of the
				// local reference just deleted.
				GC.KeepAlive (serializer);
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for encodeNullableSerializableValue; two references in, nothing out.
		/// </summary>
		static Delegate GetEncodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler ()
		{
			if (cb_encodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ == null)
				cb_encodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_EncodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_);
			return cb_encodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-side entry; serializer and value are borrowed handles wrapped without taking
		/// ownership.
		/// </summary>
		static void n_EncodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serializer, IntPtr native_value)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlinx.Serialization.ISerializationStrategy? serializer = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.ISerializationStrategy> (native_serializer, JniHandleOwnership.DoNotTransfer);
			// value may legitimately be null here and is forwarded as null.
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.EncodeNullableSerializableValue (serializer, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeNullableSerializableValue' and count(parameter)=2 and parameter[1][@type='kotlinx.serialization.SerializationStrategy&lt;? super T&gt;'] and parameter[2][@type='T']]"
		[Register ("encodeNullableSerializableValue", "(Lkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V", "GetEncodeNullableSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe void EncodeNullableSerializableValue (global::Kotlinx.Serialization.ISerializationStrategy serializer, global::Java.Lang.Object? value)
		{
			// Signature: SerializationStrategy and Object in, nothing out.
			const string __id = "encodeNullableSerializableValue.(Lkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V";
			// Separate local reference for value, released in finally just as in the element
			// variant.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) serializer)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The created reference is deleted first, then serializer and value are kept alive
				// until this point.
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (serializer);
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for encodeSerializableElement, the same native shape as its nullable
		/// counterpart.
		/// </summary>
		static Delegate GetEncodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler ()
		{
			if (cb_encodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ == null)
				cb_encodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_EncodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_);
			return cb_encodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
		}

		/// <summary>
		/// Same argument unpacking as the nullable element callback; only the managed method called
		/// differs.
		/// </summary>
		static void n_EncodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, int index, IntPtr native_serializer, IntPtr native_value)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlinx.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			global::Kotlinx.Serialization.ISerializationStrategy? serializer = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.ISerializationStrategy> (native_serializer, JniHandleOwnership.DoNotTransfer);
			// The parameter type is still nullable here, so a null from Java is forwarded rather
			// than rejected.
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.EncodeSerializableElement (descriptor, index, serializer, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeSerializableElement' and count(parameter)=4 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='kotlinx.serialization.SerializationStrategy&lt;? super T&gt;'] and parameter[4][@type='T']]"
		[Register ("encodeSerializableElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ILkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V", "GetEncodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe void EncodeSerializableElement (global::Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, global::Kotlinx.Serialization.ISerializationStrategy serializer, global::Java.Lang.Object? value)
		{
			// Same signature as encodeNullableSerializableElement; the two differ only in name.
			const string __id = "encodeSerializableElement.(Lkotlinx/serialization/descriptors/SerialDescriptor;ILkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V";
			// value gets its own local reference, deleted in finally, while descriptor and
			// serializer pass their wrappers' handles.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) descriptor)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (index);
				__args [2] = new JniArgumentValue (((global::Java.Lang.Object?) serializer)?.Handle ?? IntPtr.Zero);
				__args [3] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Cleanup order matches the other serializable methods: delete the created
				// reference, then keep the three wrappers alive.
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (descriptor);
				GC.KeepAlive (serializer);
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for encodeSerializableValue; two references in, nothing out.
		/// </summary>
		static Delegate GetEncodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler ()
		{
			if (cb_encodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ == null)
				cb_encodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_EncodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_);
			return cb_encodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-side entry for encodeSerializableValue; converts both handles and forwards.
		/// </summary>
		static void n_EncodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serializer, IntPtr native_value)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlinx.Serialization.ISerializationStrategy? serializer = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.ISerializationStrategy> (native_serializer, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.EncodeSerializableValue (serializer, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeSerializableValue' and count(parameter)=2 and parameter[1][@type='kotlinx.serialization.SerializationStrategy&lt;? super T&gt;'] and parameter[2][@type='T']]"
		[Register ("encodeSerializableValue", "(Lkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V", "GetEncodeSerializableValue_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe void EncodeSerializableValue (global::Kotlinx.Serialization.ISerializationStrategy serializer, global::Java.Lang.Object? value)
		{
			// Signature: SerializationStrategy and Object in, nothing out.
			const string __id = "encodeSerializableValue.(Lkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V";
			// Local reference for value, released in finally; a null value becomes IntPtr.Zero.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) serializer)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the reference made above before keeping serializer and value alive to
				// the end.
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (serializer);
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for encodeShort; S is JNI's letter for short.
		/// </summary>
		static Delegate GetEncodeShort_SHandler ()
		{
			if (cb_encodeShort_S == null)
				cb_encodeShort_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_EncodeShort_S);
			return cb_encodeShort_S;
		}

		/// <summary>
		/// 16-bit signed on both sides, so -32768 to 32767 pass unchanged.
		/// </summary>
		static void n_EncodeShort_S (IntPtr jnienv, IntPtr native__this, short value)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeShort (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeShort' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("encodeShort", "(S)V", "GetEncodeShort_SHandler")]
		public virtual unsafe void EncodeShort (short value)
		{
			// Key for encodeShort taking a short and returning nothing.
			const string __id = "encodeShort.(S)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeShortElement' and count(parameter)=3 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='short']]"
		[Register ("encodeShortElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IS)V", "")]
		public unsafe void EncodeShortElement (global::Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, short value)
		{
			// Element form of encodeShort with the usual descriptor, index, value layout.
			const string __id = "encodeShortElement.(Lkotlinx/serialization/descriptors/SerialDescriptor;IS)V";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) descriptor)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (index);
				__args [2] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (descriptor);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for encodeString; one reference in, nothing out.
		/// </summary>
		static Delegate GetEncodeString_Ljava_lang_String_Handler ()
		{
			if (cb_encodeString_Ljava_lang_String_ == null)
				cb_encodeString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EncodeString_Ljava_lang_String_);
			return cb_encodeString_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for encodeString; the string arrives as a handle and must be copied into
		/// a .NET string.
		/// </summary>
		static void n_EncodeString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string's characters into a new .NET string; DoNotTransfer
			// leaves the borrowed handle to the caller. A Java null yields null.
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning, so a null Java string still reaches the
			// override as null.
			__this.EncodeString (value!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("encodeString", "(Ljava/lang/String;)V", "GetEncodeString_Ljava_lang_String_Handler")]
		public virtual unsafe void EncodeString (string value)
		{
			// Signature: java.lang.String in, nothing out.
			const string __id = "encodeString.(Ljava/lang/String;)V";
			// NewString copies value into a new Java string held by a local reference, which the
			// finally block deletes after the call.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// No wrapper object is involved, so only the created reference needs cleanup, with
				// no KeepAlive.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeStringElement' and count(parameter)=3 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("encodeStringElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ILjava/lang/String;)V", "")]
		public unsafe void EncodeStringElement (global::Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, string value)
		{
			// Element form of encodeString: descriptor, int index, String.
			const string __id = "encodeStringElement.(Lkotlinx/serialization/descriptors/SerialDescriptor;ILjava/lang/String;)V";
			// The Java string copy is made before the try so the finally can always delete it.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) descriptor)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (index);
				__args [2] = new JniArgumentValue (native_value);
				// Non-virtual call to the Java encodeStringElement body; no managed override
				// exists for it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the string's local reference and then keeps the descriptor wrapper alive
				// to this point.
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (descriptor);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for encodeValue; one reference in, nothing out.
		/// </summary>
		static Delegate GetEncodeValue_Ljava_lang_Object_Handler ()
		{
			if (cb_encodeValue_Ljava_lang_Object_ == null)
				cb_encodeValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EncodeValue_Ljava_lang_Object_);
			return cb_encodeValue_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-side entry for encodeValue; the value is wrapped as Java.Lang.Object.
		/// </summary>
		static void n_EncodeValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning; a null from Java is passed on as null.
			__this.EncodeValue (value!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='encodeValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("encodeValue", "(Ljava/lang/Object;)V", "GetEncodeValue_Ljava_lang_Object_Handler")]
		public virtual unsafe void EncodeValue (global::Java.Lang.Object value)
		{
			// Signature: java.lang.Object in, nothing out.
			const string __id = "encodeValue.(Ljava/lang/Object;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The explicit null test gives the same result as the ?. form used elsewhere:
				// IntPtr.Zero for null, otherwise the wrapper's own handle, with no new reference
				// to delete.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// value is the only reference argument, so it is the only wrapper kept alive.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for endStructure; one reference in, nothing out.
		/// </summary>
		static Delegate GetEndStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler ()
		{
			if (cb_endStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ == null)
				cb_endStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EndStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_);
			return cb_endStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_;
		}

		/// <summary>
		/// Java-side entry for endStructure; the descriptor handle is borrowed and wrapped.
		/// </summary>
		static void n_EndStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlinx.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			__this.EndStructure (descriptor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='endStructure' and count(parameter)=1 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor']]"
		[Register ("endStructure", "(Lkotlinx/serialization/descriptors/SerialDescriptor;)V", "GetEndStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler")]
		public virtual unsafe void EndStructure (global::Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor)
		{
			// Signature: SerialDescriptor in, nothing out, the closing counterpart of
			// beginStructure's descriptor argument.
			const string __id = "endStructure.(Lkotlinx/serialization/descriptors/SerialDescriptor;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) descriptor)?.Handle ?? IntPtr.Zero);
				// Virtual void call; a base call from an override reaches the Java endStructure.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (descriptor);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for shouldEncodeElementDefault, the same reference-plus-int-to-boolean shape
		/// as encodeElement.
		/// </summary>
		static Delegate GetShouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler ()
		{
			if (cb_shouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I == null)
				cb_shouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_ShouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I);
			return cb_shouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I;
		}

		/// <summary>
		/// Java-side entry; returns the override's bool directly to JNI with no wrapping.
		/// </summary>
		static bool n_ShouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, int index)
		{
			global::Kotlinx.Serialization.Encoding.AbstractEncoder __this = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Encoding.AbstractEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlinx.Serialization.Descriptors.ISerialDescriptor? descriptor = global::Java.Lang.Object.GetObject<global::Kotlinx.Serialization.Descriptors.ISerialDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldEncodeElementDefault (descriptor, index);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/class[@name='AbstractEncoder']/method[@name='shouldEncodeElementDefault' and count(parameter)=2 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int']]"
		[Register ("shouldEncodeElementDefault", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Z", "GetShouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler")]
		public virtual unsafe bool ShouldEncodeElementDefault (global::Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index)
		{
			// Signature: descriptor and int index in, boolean out.
			const string __id = "shouldEncodeElementDefault.(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) descriptor)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (index);
				// Boolean virtual call; the result is returned as is after the descriptor is kept
				// alive in finally.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (descriptor);
			}
		}

	}
}
