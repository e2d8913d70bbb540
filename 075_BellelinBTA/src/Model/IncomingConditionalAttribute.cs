using System;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Marks a model property that is present in a document the BTA server sends only under a condition (it reads as its default otherwise). The model classes carry it as documentation of the
    /// BTA schema; the parsers read the documents on their own.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IncomingConditionalAttribute : System.Attribute
    {
    }
}
