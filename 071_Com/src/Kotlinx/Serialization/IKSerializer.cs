/*
 * Binds kotlinx.serialization's KSerializer, which combines the serialization and deserialization
 * strategies. It redeclares Descriptor with its own invoker, so Descriptor on IKSerializer is not
 * ambiguous between the two inherited ones.
 */
using Android.Runtime;
using Java.Interop;
using Kotlinx.Serialization.Descriptors;

namespace Kotlinx.Serialization;

[global::Android.Runtime.RegisterAttribute ("kotlinx/serialization/KSerializer", "", "Kotlinx.Serialization.IKSerializerInvoker")]
[global::Java.Interop.JavaTypeParametersAttribute (new string [] { "T" })]
public partial interface IKSerializer : IDeserializationStrategy, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, ISerializationStrategy {

	global::Kotlinx.Serialization.Descriptors.ISerialDescriptor Descriptor {
		[Register ("getDescriptor", "()Lkotlinx/serialization/descriptors/SerialDescriptor;", "GetGetDescriptorHandler:Kotlinx.Serialization.IKSerializerInvoker, VelreVia.Shared.Bindings")] get;
	}
}
