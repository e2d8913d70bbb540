/*
 * Binds the kotlinx.serialization.Serializable annotation as a C# attribute, and With maps to its
 * "with" element as a Java Class.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Kotlinx.Serialization;

[AnnotationAttribute("kotlinx.serialization.Serializable")]
public class SerializableAttribute : Attribute
{
    [Register("with")]
    public Class With { get; set; }
}
