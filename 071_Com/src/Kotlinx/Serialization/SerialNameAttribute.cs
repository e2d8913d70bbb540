/*
 * Binds the kotlinx.serialization.SerialName annotation as a C# attribute, and Value maps to its
 * "value" element.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Kotlinx.Serialization;

[AnnotationAttribute("kotlinx.serialization.SerialName")]
public class SerialNameAttribute : Attribute
{
    [Register("value")]
    public string? Value { get; set; }
}
