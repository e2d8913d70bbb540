/*
 * Base response whose Parse only rejects a null document; subclasses override it to read content.
 */
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Model.Responses
{
    public class BaseResponse
    {
        public virtual void Parse(XDocument document)
        {
            if (document == null)
            {
                throw new System.ArgumentNullException("document");
            }
        }
    }
}
