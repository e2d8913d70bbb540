/*
 * Binds kotlinx.serialization's DeserializationStrategy for a type parameter T. Deserialize reads
 * a value from a Decoder, and Descriptor describes the structure being read.
 */
using Android.Runtime;
using Java.Interop;
using Kotlinx.Serialization.Descriptors;

namespace Kotlinx.Serialization;

[global::Android.Runtime.RegisterAttribute ("kotlinx/serialization/DeserializationStrategy", "", "Kotlinx.Serialization.IDeserializationStrategyInvoker")]
[global::Java.Interop.JavaTypeParametersAttribute (new string [] { "T" })]
public partial interface IDeserializationStrategy : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	global::Kotlinx.Serialization.Descriptors.ISerialDescriptor Descriptor {
		[Register ("getDescriptor", "()Lkotlinx/serialization/descriptors/SerialDescriptor;", "GetGetDescriptorHandler:Kotlinx.Serialization.IDeserializationStrategyInvoker, VelreVia.Shared.Bindings")] get;
	}

	// T is erased here, so the result is an untyped Java object for the caller to cast, and it is
	// declared nullable.
	[global::Android.Runtime.RegisterAttribute ("deserialize", "(Lkotlinx/serialization/encoding/Decoder;)Ljava/lang/Object;", "GetDeserialize_Lkotlinx_serialization_encoding_Decoder_Handler:Kotlinx.Serialization.IDeserializationStrategyInvoker, VelreVia.Shared.Bindings")]
	global::Java.Lang.Object? Deserialize (global::Kotlinx.Serialization.Encoding.IDecoder? decoder);
}
