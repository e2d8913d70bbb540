/*
 * Binds kotlinx.serialization's BinaryFormat, a SerialFormat that turns values into byte arrays
 * and back using a serialization strategy.
 */
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization;

[global::Android.Runtime.RegisterAttribute ("kotlinx/serialization/BinaryFormat", "", "Kotlinx.Serialization.IBinaryFormatInvoker")]
public partial interface IBinaryFormat : global::Kotlinx.Serialization.ISerialFormat {
	/// <summary>
	/// The Java type parameter T is erased on this side. The decoded value therefore arrives as
	/// Java.Lang.Object, and the caller must cast it.
	/// </summary>
	[Register ("decodeFromByteArray", "(Lkotlinx/serialization/DeserializationStrategy;[B)Ljava/lang/Object;", "GetDecodeFromByteArray_Lkotlinx_serialization_DeserializationStrategy_arrayBHandler:Kotlinx.Serialization.IBinaryFormatInvoker, VelreVia.Shared.Bindings")]
	[JavaTypeParameters (new string [] { "T" })]
	global::Java.Lang.Object? DecodeFromByteArray (global::Kotlinx.Serialization.IDeserializationStrategy? deserializer, byte[]? bytes);

	/// <summary>
	/// Takes the value as a Java object that must match the serializer's T. The byte array crosses
	/// JNI as [B.
	/// </summary>
	[Register ("encodeToByteArray", "(Lkotlinx/serialization/SerializationStrategy;Ljava/lang/Object;)[B", "GetEncodeToByteArray_Lkotlinx_serialization_SerializationStrategy_Ljava_lang_Object_Handler:Kotlinx.Serialization.IBinaryFormatInvoker, VelreVia.Shared.Bindings")]
	[JavaTypeParameters (new string [] { "T" })]
	byte[]? EncodeToByteArray (global::Kotlinx.Serialization.ISerializationStrategy? serializer, global::Java.Lang.Object? value);
}
