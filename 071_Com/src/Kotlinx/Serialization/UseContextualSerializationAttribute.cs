/*
 * Binds kotlinx.serialization.UseContextualSerialization as a C# attribute, and ForClasses, a
 * nullable Java Class array, maps to its "forClasses" element.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Kotlinx.Serialization;

[AnnotationAttribute("kotlinx.serialization.UseContextualSerialization")]
public class UseContextualSerializationAttribute : Attribute
{
    [Register("forClasses")]
    public Class[]? ForClasses { get; set; }
}
