/*
 * Binds kotlinx.serialization's SerialFormat, the common base for formats. Its SerializersModule
 * property exposes the module that the format uses to find serializers.
 */
using Android.Runtime;
using Java.Interop;
using Kotlinx.Serialization.Modules;

namespace Kotlinx.Serialization;

[global::Android.Runtime.RegisterAttribute ("kotlinx/serialization/SerialFormat", "", "Kotlinx.Serialization.ISerialFormatInvoker")]
public partial interface ISerialFormat : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	global::Kotlinx.Serialization.Modules.SerializersModule SerializersModule {
		[Register ("getSerializersModule", "()Lkotlinx/serialization/modules/SerializersModule;", "GetGetSerializersModuleHandler:Kotlinx.Serialization.ISerialFormatInvoker, VelreVia.Shared.Bindings")] get;
	}
}
