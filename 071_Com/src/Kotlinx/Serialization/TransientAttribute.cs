/*
 * Binds kotlinx.serialization.Transient as a C# attribute that carries no elements.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Kotlinx.Serialization;

[AnnotationAttribute("kotlinx.serialization.Transient")]
public class TransientAttribute : Attribute;
