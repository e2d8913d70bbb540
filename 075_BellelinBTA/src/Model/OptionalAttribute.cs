using System;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Marks a model property that may be absent from a BTA document. The model classes carry it as documentation of the
    /// BTA schema; the parsers read the documents on their own.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class OptionalAttribute : System.Attribute
    {
    }
}
