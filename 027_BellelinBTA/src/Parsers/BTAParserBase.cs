/*
 * Reports whether an XML document's root is named BTAResponse; a null document or root yields
 * false.
 */
namespace Bellelin.BTA.Parsers
{
    using System.Xml.Linq;

    public abstract class BTAParserBase : ParserBase
    {
        public virtual bool IsBTAResponse(XDocument doc)
        {
            return doc != null && doc.Root != null && doc.Root.Name == "BTAResponse";
        }
    }
}
