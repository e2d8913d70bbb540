/*
 * Reads an apSwimlane element into a T_SwimlaneRef from its ListSort and ref attributes. Child
 * elements do not affect the result, and null in gives null out.
 */
namespace Bellelin.BTA.Parsers
{
    using System.Xml.Linq;
    using Model;

    internal class SwimlaneRefParser : ParserBase<XElement, T_SwimlaneRef>
    {
        protected override T_SwimlaneRef Parse(XElement element)
        {
            T_SwimlaneRef parsed = null;
            if (element != null)
            {
                parsed = new T_SwimlaneRef();
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                    }
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        // ListSort is stored as the raw attribute string, unparsed, so text such
                        // as "02" is kept as is and nothing here can throw.
                        case "ListSort": parsed.ListSort = attribute.Value; continue;
                        case "ref": parsed.Ref = attribute.Value; continue;
                    }
                }
            }
            return parsed;
        }
    }
}
