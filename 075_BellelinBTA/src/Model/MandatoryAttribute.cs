using System;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Marks a model property that must be present in a BTA document. The model classes carry it as documentation of the
    /// BTA schema; the parsers read the documents on their own.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class MandatoryAttribute : System.Attribute
    {
    }
}
