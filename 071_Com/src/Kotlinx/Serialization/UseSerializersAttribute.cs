/*
 * Binds kotlinx.serialization.UseSerializers as a C# attribute, and SerializerClasses, a nullable
 * Java Class array, maps to its "serializerClasses" element.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Kotlinx.Serialization;

[AnnotationAttribute("kotlinx.serialization.UseSerializers")]
public class UseSerializersAttribute : Attribute
{
    [Register("serializerClasses")]
    public Class[]? SerializerClasses { get; set; }
}
