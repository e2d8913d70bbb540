/*
 * Lets .NET code read values through a Kotlin serialization decoder that lives on the Java side,
 * reached over JNI. It covers primitives, enums, null markers, nested structures and whole
 * serializable objects. Each member's Register attribute pairs it with a Java method name and JNI
 * signature, plus a handler on the invoker type that carries the call across. The nested
 * DefaultImpls class calls static Java helpers on Decoder$DefaultImpls and passes the decoder
 * itself as the first argument.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Kotlinx.Serialization.Descriptors;
using Kotlinx.Serialization.Modules;

namespace Kotlinx.Serialization.Encoding;

/// <summary>
/// The third argument names the invoker type used to wrap a Java object that implements this
/// interface, so it can be called as an IDecoder.
/// </summary>
[Register ("kotlinx/serialization/encoding/Decoder", "", "Kotlinx.Serialization.Encoding.IDecoderInvoker")]
public interface IDecoder : IJavaObject, IDisposable, IJavaPeerable {

	/// <summary>
	/// Nullable because the Java getter's result is mapped without a non-null guarantee.
	/// </summary>
	SerializersModule? SerializersModule {
		[Register ("getSerializersModule", "()Lkotlinx/serialization/modules/SerializersModule;", "GetGetSerializersModuleHandler:Kotlinx.Serialization.Encoding.IDecoderInvoker, VelreVia.Shared.Bindings")] get;
	}

	/// <summary>
	/// Returns a separate composite decoder for reading the elements described by descriptor,
	/// rather than reading them through this decoder.
	/// </summary>
	[Register ("beginStructure", "(Lkotlinx/serialization/descriptors/SerialDescriptor;)Lkotlinx/serialization/encoding/CompositeDecoder;", "GetBeginStructure_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler:Kotlinx.Serialization.Encoding.IDecoderInvoker, VelreVia.Shared.Bindings")]
	ICompositeDecoder BeginStructure (ISerialDescriptor descriptor);

	[Register ("decodeBoolean", "()Z", "GetDecodeBooleanHandler:Kotlinx.Serialization.Encoding.IDecoderInvoker, VelreVia.Shared.Bindings")]
	bool DecodeBoolean ();

	/// <summary>
	/// Maps Java's signed byte (JNI type B), so values range from -128 to 127; a raw 0xFF arrives
	/// as -1.
	/// </summary>
	[Register ("decodeByte", "()B", "GetDecodeByteHandler:Kotlinx.Serialization.Encoding.IDecoderInvoker, VelreVia.Shared.Bindings")]
	sbyte DecodeByte ();

	/// <summary>
	/// Java char (JNI type C) is 16-bit, like the C# char it maps to.
	/// </summary>
	[Register ("decodeChar", "()C", "GetDecodeCharHandler:Kotlinx.Serialization.Encoding.IDecoderInvoker, VelreVia.Shared.Bindings")]
	char DecodeChar ();

	[Register ("decodeDouble", "()D", "GetDecodeDoubleHandler:Kotlinx.Serialization.Encoding.IDecoderInvoker, VelreVia.Shared.Bindings")]
	double DecodeDouble ();

	/// <summary>
	/// Returns the int from the JNI signature I, which kotlinx.serialization uses as the index of
	/// the chosen entry within enumDescriptor.
	/// </summary>
	[Register ("decodeEnum", "(Lkotlinx/serialization/descriptors/SerialDescriptor;)I", "GetDecodeEnum_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler:Kotlinx.Serialization.Encoding.IDecoderInvoker, VelreVia.Shared.Bindings")]
	int DecodeEnum (ISerialDescriptor enumDescriptor);

	[Register ("decodeFloat", "()F", "GetDecodeFloatHandler:Kotlinx.Serialization.Encoding.IDecoderInvoker, VelreVia.Shared.Bindings")]
	float DecodeFloat ();

	/// <summary>
	/// Returns another IDecoder for reading the inline value described by descriptor, instead of a
	/// primitive.
	/// </summary>
	[Register ("decodeInline", "(Lkotlinx/serialization/descriptors/SerialDescriptor;)Lkotlinx/serialization/encoding/Decoder;", "GetDecodeInline_Lkotlinx_serialization_descriptors_SerialDescriptor_Handler:Kotlinx.Serialization.Encoding.IDecoderInvoker, VelreVia.Shared.Bindings")]
	IDecoder DecodeInline (ISerialDescriptor descriptor);

	[Register ("decodeInt", "()I", "GetDecodeIntHandler:Kotlinx.Serialization.Encoding.IDecoderInvoker, VelreVia.Shared.Bindings")]
	int DecodeInt ();

	[Register ("decodeLong", "()J", "GetDecodeLongHandler:Kotlinx.Serialization.Encoding.IDecoderInvoker, VelreVia.Shared.Bindings")]
	long DecodeLong ();

	/// <summary>
	/// In kotlinx.serialization, true means a non-null value follows; false means the caller reads
	/// the null with DecodeNull.
	/// </summary>
	[Register ("decodeNotNullMark", "()Z", "GetDecodeNotNullMarkHandler:Kotlinx.Serialization.Encoding.IDecoderInvoker, VelreVia.Shared.Bindings")]
	bool DecodeNotNullMark ();

	/// <summary>
	/// java.lang.Void has no instances, so the only value this can carry back is null.
	/// </summary>
	[Register ("decodeNull", "()Ljava/lang/Void;", "GetDecodeNullHandler:Kotlinx.Serialization.Encoding.IDecoderInvoker, VelreVia.Shared.Bindings")]
	Java.Lang.Void? DecodeNull ();

	/// <summary>
	/// The Java type parameter T is erased to Object, so callers cast the result themselves;
	/// JavaTypeParameters records T for the binding.
	/// </summary>
	[Register ("decodeNullableSerializableValue", "(Lkotlinx/serialization/DeserializationStrategy;)Ljava/lang/Object;", "GetDecodeNullableSerializableValue_Lkotlinx_serialization_DeserializationStrategy_Handler:Kotlinx.Serialization.Encoding.IDecoderInvoker, VelreVia.Shared.Bindings")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	Java.Lang.Object? DecodeNullableSerializableValue (IDeserializationStrategy deserializer);

	[Register ("decodeSerializableValue", "(Lkotlinx/serialization/DeserializationStrategy;)Ljava/lang/Object;", "GetDecodeSerializableValue_Lkotlinx_serialization_DeserializationStrategy_Handler:Kotlinx.Serialization.Encoding.IDecoderInvoker, VelreVia.Shared.Bindings")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	Java.Lang.Object? DecodeSerializableValue (IDeserializationStrategy deserializer);

	[Register ("decodeShort", "()S", "GetDecodeShortHandler:Kotlinx.Serialization.Encoding.IDecoderInvoker, VelreVia.Shared.Bindings")]
	short DecodeShort ();

	[Register ("decodeString", "()Ljava/lang/String;", "GetDecodeStringHandler:Kotlinx.Serialization.Encoding.IDecoderInvoker, VelreVia.Shared.Bindings")]
	string? DecodeString ();

	/// <summary>
	/// DoNotGenerateAcw keeps a Java-side callable wrapper from being made for this class; it only
	/// wraps the existing Java class.
	/// </summary>
	[Register ("kotlinx/serialization/encoding/Decoder$DefaultImpls", DoNotGenerateAcw = true)]
	public sealed class DefaultImpls : Java.Lang.Object {
		/// <summary>
		/// JNI class handle taken from the shared _members, for callers that need the raw class
		/// reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the base Java.Lang.Object which Java class and
			// managed type this wrapper stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether this wrapper now owns that
		/// handle.
		/// </summary>
		internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("decodeNullableSerializableValue", "(Lkotlinx/serialization/encoding/Decoder;Lkotlinx/serialization/DeserializationStrategy;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Java.Lang.Object? DecodeNullableSerializableValue (global::Kotlinx.Serialization.Encoding.IDecoder? _this, global::Kotlinx.Serialization.IDeserializationStrategy? deserializer)
		{
			try {
				// Stack memory for the two JNI arguments, so no heap allocation is made per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which Java sees as null; a non-null
				// implementation must derive from Java.Lang.Object, or the cast throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue ((deserializer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deserializer).Handle);
				// The name and signature string must match the Java static method exactly for the
				// lookup to succeed.
				var __ret = _members.StaticMethods.InvokeObjectMethod ("decodeNullableSerializableValue.(Lkotlinx/serialization/encoding/Decoder;Lkotlinx/serialization/DeserializationStrategy;)Ljava/lang/Object;", __args);
				// TransferLocalRef lets the wrapper take over the returned local reference and
				// release it; a zero handle gives null.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed wrappers reachable until the call returns, so their handles
				// are not released while Java is still using them.
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (deserializer);
			}
		}

		[Register ("decodeSerializableValue", "(Lkotlinx/serialization/encoding/Decoder;Lkotlinx/serialization/DeserializationStrategy;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe Java.Lang.Object? DecodeSerializableValue (global::Kotlinx.Serialization.Encoding.IDecoder? _this, global::Kotlinx.Serialization.IDeserializationStrategy? deserializer)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue ((deserializer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deserializer).Handle);
				// Same call path as the nullable variant above; only the Java method name differs,
				// and the .NET result is still typed nullable.
				var __ret = _members.StaticMethods.InvokeObjectMethod ("decodeSerializableValue.(Lkotlinx/serialization/encoding/Decoder;Lkotlinx/serialization/DeserializationStrategy;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_this);
				global::System.GC.KeepAlive (deserializer);
			}
		}

		/// <summary>
		/// Static lookup table for the Java class. It serves class_ref, the threshold properties
		/// and both static invocations.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlinx/serialization/encoding/Decoder$DefaultImpls", typeof (IDecoder.DefaultImpls));
	}

}
