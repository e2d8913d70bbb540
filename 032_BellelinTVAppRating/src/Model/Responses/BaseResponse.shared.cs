/*
 * Base for parsed service replies; its Parse only rejects a null document, so overrides call it
 * first.
 */
using System;
using Bellelin.Core.Controller;
using System.Xml.Linq;

namespace Bellelin.TV.AppRating.Model.Responses
{
    public abstract class BaseResponse
    {
        public virtual void Parse(XDocument document)
        {
            if (document == null)
                throw new ArgumentNullException("document");
        }
    }
}
