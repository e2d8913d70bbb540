/*
 * Base for parsed replies: Parse only rejects a null document, so subclasses call it first and
 * then read their own elements.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.TV.AVR.SDK.Model
{
    public abstract class BaseAVRResponse
    {
        public virtual void Parse(XDocument document)
        {
            if (document == null) throw new ArgumentNullException(nameof(document));
        }
    }
}
