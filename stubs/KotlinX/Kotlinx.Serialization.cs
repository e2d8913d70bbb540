// Stand-in for the KotlinX serialization library (classes no part binds) (host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization.Descriptors
{
	[Register ("kotlinx/serialization/descriptors/SerialDescriptor", "", "")]
	public partial interface ISerialDescriptor : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace Kotlinx.Serialization.Encoding
{
	[Register ("kotlinx/serialization/encoding/CompositeDecoder", "", "")]
	public partial interface ICompositeDecoder : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
	[Register ("kotlinx/serialization/encoding/Encoder", "", "")]
	public partial interface IEncoder : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace Kotlinx.Serialization.Modules
{
	[Register ("kotlinx/serialization/modules/SerializersModule", DoNotGenerateAcw = true)]
	public abstract partial class SerializersModule : global::Java.Lang.Object
	{
		protected SerializersModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
