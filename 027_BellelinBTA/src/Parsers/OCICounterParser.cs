/*
 * Reads an id child and a value child, both lower-case and both parsed as Int32, into a
 * T_OCI_Counter. A null element yields null, and a missing child leaves its property unset.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class OCICounterParser : BTAParserBase, IParser<XElement, T_OCI_Counter>
    {
        T_OCI_Counter IParser<XElement, T_OCI_Counter>.Parse(XElement element)
        {
            T_OCI_Counter retObj = null;
            if (element != null)
            {
                retObj = new T_OCI_Counter();
                foreach (var el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
						case "id":
                            // Text that is not a whole number within the Int32 range, such as 1.5
                            // or empty text, makes int.Parse throw.
                            retObj.Id = (Int32)int.Parse(el.Value);
                            break;

						case "value":
                            retObj.Value = (Int32)int.Parse(el.Value);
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
