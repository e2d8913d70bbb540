/*
 * Base for responses parsed from XML. Parse only rejects a null document, and overrides call it
 * before reading any element.
 */
using System.Xml.Linq;
using System;

namespace Bellelin.TV.AVR.SDK.Model
{
    public abstract class BaseAVRResponse
    {
        public virtual void Parse(XDocument document)
        {
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }
        }
    }
    
}
