/*
 * Binds kotlinx.serialization.Serializer as a C# attribute whose optional ForClass maps to the
 * annotation's "forClass" element.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Kotlinx.Serialization;

[AnnotationAttribute("kotlinx.serialization.Serializer")]
public class SerializerAttribute : Attribute
{
    [Register("forClass")]
    public Class? ForClass { get; set; }
}
