/*
 * Binds the SerialName annotation. As with any Java annotation, its value element is read by
 * calling the Value method.
 */
using Android.Runtime;
using Java.Interop;

namespace Kotlinx.Serialization;

[global::Android.Runtime.RegisterAttribute ("kotlinx/serialization/SerialName", "", "Kotlinx.Serialization.ISerialNameInvoker")]
public partial interface ISerialName : global::Java.Lang.Annotation.IAnnotation {
	[global::Android.Runtime.RegisterAttribute ("value", "()Ljava/lang/String;", "GetValueHandler:Kotlinx.Serialization.ISerialNameInvoker, VelreVia.Shared.Bindings")]
	string? Value ();
}
