/*
 * Reads the URL child of an element into the Url property of a new T_OCI_BodyType; other children
 * and all attributes are ignored. A null element yields null, and Parse is an explicit interface
 * member, so callers need an IParser reference.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class OCIBodyTypeParser : BTAParserBase, IParser<XElement, T_OCI_BodyType>
    {
        T_OCI_BodyType IParser<XElement, T_OCI_BodyType>.Parse(XElement element)
        {
            T_OCI_BodyType retObj = null;
            if (element != null)
            {
                retObj = new T_OCI_BodyType();
                foreach (var el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "URL":
                            retObj.Url = (string)el.Value;
                            break;
                    }
                }
                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                    }
                }
            }
            return retObj;
        }
    }
}
