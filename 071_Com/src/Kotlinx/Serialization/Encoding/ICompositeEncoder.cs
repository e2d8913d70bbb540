/*
 * Exposes the Kotlin serialization interface kotlinx/serialization/encoding/CompositeEncoder to C#
 * through JNI bindings. Each member's Register attribute gives the Java method name, its JNI
 * signature and a connector on ICompositeEncoderInvoker. Most element methods take a descriptor,
 * an element index and a value, and return nothing; EncodeInlineElement and
 * ShouldEncodeElementDefault take only the descriptor and index and return a result. The nested
 * DefaultImpls class wraps the Java class CompositeEncoder$DefaultImpls and offers one static
 * method that calls the Java static shouldEncodeElementDefault. All of DefaultImpls' JNI access
 * goes through one static member table, _members.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Kotlinx.Serialization.Descriptors;
using Kotlinx.Serialization.Modules;
using Kotlinx.Serialization;
using Java.Lang;

namespace Kotlinx.Serialization.Encoding
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeEncoder']"
	[Register("kotlinx/serialization/encoding/CompositeEncoder", "", "Kotlinx.Serialization.Encoding.ICompositeEncoderInvoker")]
	public interface ICompositeEncoder : IJavaObject, IDisposable, IJavaPeerable
	{


		/// <summary>
		/// Read-only property; the Register attribute on its getter binds it to the Java
		/// getSerializersModule method, which takes no arguments and returns a SerializersModule.
		/// It also names the connector on the invoker type that the runtime uses when Java calls
		/// this getter on a managed implementation.
		/// </summary>
		Kotlinx.Serialization.Modules.SerializersModule SerializersModule {
			// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeEncoder']/method[@name='getSerializersModule' and count(parameter)=0]"
			[Register("getSerializersModule", "()Lkotlinx/serialization/modules/SerializersModule;", "GetGetSerializersModuleHandler:Kotlinx.Serialization.Encoding.ICompositeEncoderInvoker, VelreVia.Shared.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeEncoder']/method[@name='encodeBooleanElement' and count(parameter)=3 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register("encodeBooleanElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IZ)V", "GetEncodeBooleanElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IZHandler:Kotlinx.Serialization.Encoding.ICompositeEncoderInvoker, VelreVia.Shared.Bindings")]
		void EncodeBooleanElement(Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, bool value);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeEncoder']/method[@name='encodeByteElement' and count(parameter)=3 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='byte']]"
		[Register("encodeByteElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IB)V", "GetEncodeByteElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IBHandler:Kotlinx.Serialization.Encoding.ICompositeEncoderInvoker, VelreVia.Shared.Bindings")]
		void EncodeByteElement(Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, sbyte value);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeEncoder']/method[@name='encodeCharElement' and count(parameter)=3 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='char']]"
		[Register("encodeCharElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IC)V", "GetEncodeCharElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ICHandler:Kotlinx.Serialization.Encoding.ICompositeEncoderInvoker, VelreVia.Shared.Bindings")]
		void EncodeCharElement(Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, char value);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeEncoder']/method[@name='encodeDoubleElement' and count(parameter)=3 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='double']]"
		[Register("encodeDoubleElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ID)V", "GetEncodeDoubleElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IDHandler:Kotlinx.Serialization.Encoding.ICompositeEncoderInvoker, VelreVia.Shared.Bindings")]
		void EncodeDoubleElement(Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, double value);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeEncoder']/method[@name='encodeFloatElement' and count(parameter)=3 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[Register("encodeFloatElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IF)V", "GetEncodeFloatElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IFHandler:Kotlinx.Serialization.Encoding.ICompositeEncoderInvoker, VelreVia.Shared.Bindings")]
		void EncodeFloatElement(Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, float value);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeEncoder']/method[@name='encodeInlineElement' and count(parameter)=2 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int']]"
		[Register("encodeInlineElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Lkotlinx/serialization/encoding/Encoder;", "GetEncodeInlineElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler:Kotlinx.Serialization.Encoding.ICompositeEncoderInvoker, VelreVia.Shared.Bindings")]
		IEncoder EncodeInlineElement(Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeEncoder']/method[@name='encodeIntElement' and count(parameter)=3 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register("encodeIntElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;II)V", "GetEncodeIntElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IIHandler:Kotlinx.Serialization.Encoding.ICompositeEncoderInvoker, VelreVia.Shared.Bindings")]
		void EncodeIntElement(Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, int value);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeEncoder']/method[@name='encodeLongElement' and count(parameter)=3 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[Register("encodeLongElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IJ)V", "GetEncodeLongElement_Lkotlinx_serialization_descriptors_SerialDescriptor_IJHandler:Kotlinx.Serialization.Encoding.ICompositeEncoderInvoker, VelreVia.Shared.Bindings")]
		void EncodeLongElement(Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, long value);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeEncoder']/method[@name='encodeNullableSerializableElement' and count(parameter)=4 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='kotlinx.serialization.SerializationStrategy&lt;? super T&gt;'] and parameter[4][@type='T']]"
		[Register("encodeNullableSerializableElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ILkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V", "GetEncodeNullableSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler:Kotlinx.Serialization.Encoding.ICompositeEncoderInvoker, VelreVia.Shared.Bindings")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		void EncodeNullableSerializableElement(Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, Kotlinx.Serialization.ISerializationStrategy serializer, Java.Lang.Object? value);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeEncoder']/method[@name='encodeSerializableElement' and count(parameter)=4 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='kotlinx.serialization.SerializationStrategy&lt;? super T&gt;'] and parameter[4][@type='T']]"
		[Register("encodeSerializableElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ILkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)V", "GetEncodeSerializableElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler:Kotlinx.Serialization.Encoding.ICompositeEncoderInvoker, VelreVia.Shared.Bindings")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		void EncodeSerializableElement(Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, Kotlinx.Serialization.ISerializationStrategy serializer, Java.Lang.Object? value);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeEncoder']/method[@name='encodeShortElement' and count(parameter)=3 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='short']]"
		[Register("encodeShortElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;IS)V", "GetEncodeShortElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ISHandler:Kotlinx.Serialization.Encoding.ICompositeEncoderInvoker, VelreVia.Shared.Bindings")]
		void EncodeShortElement(Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, short value);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeEncoder']/method[@name='encodeStringElement' and count(parameter)=3 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register("encodeStringElement", "(Lkotlinx/serialization/descriptors/SerialDescriptor;ILjava/lang/String;)V", "GetEncodeStringElement_Lkotlinx_serialization_descriptors_SerialDescriptor_ILjava_lang_String_Handler:Kotlinx.Serialization.Encoding.ICompositeEncoderInvoker, VelreVia.Shared.Bindings")]
		void EncodeStringElement(Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index, string value);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeEncoder']/method[@name='endStructure' and count(parameter)=1 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor']]"
		[Register("endStructure", "(Lkotlinx/serialization/descriptors/SerialDescriptor;)V", "GetEndStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler:Kotlinx.Serialization.Encoding.ICompositeEncoderInvoker, VelreVia.Shared.Bindings")]
		void EndStructure(Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor);

		// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeEncoder']/method[@name='shouldEncodeElementDefault' and count(parameter)=2 and parameter[1][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[2][@type='int']]"
		[Register("shouldEncodeElementDefault", "(Lkotlinx/serialization/descriptors/SerialDescriptor;I)Z", "GetShouldEncodeElementDefault_Lkotlinx_serialization_descriptors_SerialDescriptor_IHandler:Kotlinx.Serialization.Encoding.ICompositeEncoderInvoker, VelreVia.Shared.Bindings")]
		bool ShouldEncodeElementDefault(Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index);

		// Metadata.xml XPath class reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeEncoder']/class[@name='DefaultImpls']"
		[Register("kotlinx/serialization/encoding/CompositeEncoder$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : Java.Lang.Object {
			/// <summary>
			/// Gives binding code inside this assembly the raw JNI class handle for
			/// CompositeEncoder$DefaultImpls without exposing it publicly.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// Reads the handle from the shared _members table, so it is the same class
					// reference that ThresholdClass returns and that the static call below
					// resolves against.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			/// <summary>
			/// Java.Lang.Object uses this table for member lookups on this type; returning _members
			/// ties those lookups to CompositeEncoder$DefaultImpls instead of java.lang.Object. The
			/// attributes only hide the property from the debugger and editor completion.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			/// <summary>
			/// Supplies the class handle that the Java.Lang.Object base uses as this type's
			/// threshold class; it is the same handle as class_ref.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			/// <summary>
			/// Supplies the managed threshold type; it resolves to ICompositeEncoder.DefaultImpls
			/// because that type was passed when _members was built.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			/// <summary>
			/// Built once per type by the static initializer. The string is the JNI binary name,
			/// where '$' separates the nested class from CompositeEncoder, and it must match the
			/// class's Register attribute. A mismatch would make every lookup above fail to find
			/// the Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/encoding/CompositeEncoder$DefaultImpls", typeof (ICompositeEncoder.DefaultImpls));

			/// <summary>
			/// Internal, so only binding code wraps an existing Java reference; transfer tells the
			/// base class whether to take ownership of javaReference or make its own reference. The
			/// constructor adds no logic of its own.
			/// </summary>
			internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='kotlinx.serialization.encoding']/interface[@name='CompositeEncoder']/class[@name='DefaultImpls']/method[@name='shouldEncodeElementDefault' and count(parameter)=3 and parameter[1][@type='kotlinx.serialization.encoding.CompositeEncoder'] and parameter[2][@type='kotlinx.serialization.descriptors.SerialDescriptor'] and parameter[3][@type='int']]"
			[Register ("shouldEncodeElementDefault", "(Lkotlinx/serialization/encoding/CompositeEncoder;Lkotlinx/serialization/descriptors/SerialDescriptor;I)Z", "")]
			public static unsafe bool ShouldEncodeElementDefault (Kotlinx.Serialization.Encoding.ICompositeEncoder _this, Kotlinx.Serialization.Descriptors.ISerialDescriptor descriptor, int index)
			{
				// The try/finally makes the KeepAlive calls run even when the Java call throws, so
				// the wrappers stay reachable for the whole call either way.
				try {
					// There are three slots, one for each Java parameter, in the order of the JNI
					// signature (CompositeEncoder, SerialDescriptor, int). stackalloc needs the
					// unsafe modifier, and the buffer is freed when the method returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// A null _this is sent as IntPtr.Zero, which Java receives as null. A non-null
					// _this is cast to Java.Lang.Object to reach its handle, so an implementation
					// that is not a Java.Lang.Object throws InvalidCastException here before any
					// JNI call.
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					// Same null-to-zero rule and cast for descriptor. Only the raw handle is
					// copied into the argument buffer, which is why the object must be kept alive
					// in the finally block.
					__args [1] = new JniArgumentValue ((descriptor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
					// The index is passed to Java as an int with no range check on the managed
					// side. For example, index 2 reaches Java as 2 unchanged, and any bounds
					// checking happens in the Java code.
					__args [2] = new JniArgumentValue (index);
					// The key has the form name.signature, and StaticMethods resolves it on the
					// class held by _members. The Java method's return value comes back as the
					// bool stored in __rm.
					var __rm = _members.StaticMethods.InvokeBooleanMethod ("shouldEncodeElementDefault.(Lkotlinx/serialization/encoding/CompositeEncoder;Lkotlinx/serialization/descriptors/SerialDescriptor;I)Z", __args);
					// The Java boolean is already marshalled to a C# bool, so the result needs no
					// conversion.
					return __rm;
				} finally {
					// Keeps the managed wrapper for _this reachable until the JNI call has
					// finished. Without this, the garbage collector could collect the wrapper, and
					// release its handle, while Java is still using the raw IntPtr in __args.
					global::System.GC.KeepAlive (_this);
					// Same protection for descriptor. The int index is a value copied into the
					// buffer, so it needs no KeepAlive.
					global::System.GC.KeepAlive (descriptor);
				}
			}

		}

	}
}
