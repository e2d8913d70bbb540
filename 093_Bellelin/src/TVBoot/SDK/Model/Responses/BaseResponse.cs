/*
 * Base for typed response bodies. Parse only rejects a null document, and subclasses call it
 * before reading the document.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Model.Responses
{
    public class BaseResponse
    {
        #region Methods

        public virtual void Parse(XDocument document)
        {
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }
        }

        #endregion Methods
    }
}
