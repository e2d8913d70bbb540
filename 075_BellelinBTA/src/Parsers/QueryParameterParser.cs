/*
 * Reads a Param element into a T_QueryParameter from its Name, Responsible, ValueToken and
 * ListSort children. Attributes do not affect the result, and null in gives null out.
 */
namespace Bellelin.BTA.Parsers
{
    using System.Xml.Linq;
    using Model;

    internal class QueryParameterParser : ParserBase<XElement, T_QueryParameter>
    {
        protected override T_QueryParameter Parse(XElement element)
        {
            T_QueryParameter parsed = null;
            if (element != null)
            {
                parsed = new T_QueryParameter();
                // A repeated child overwrites the earlier value, and a missing child leaves its
                // property unset.
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "Name": parsed.Name = el.Value; continue;
                        case "Responsible": parsed.Responsible = el.Value; continue;
                        case "ValueToken": parsed.ValueToken = el.Value; continue;
                        // Non-numeric or empty text throws FormatException and ends the whole
                        // parse.
                        case "ListSort": parsed.ListSort = int.Parse(el.Value); continue;
                    }
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                    }
                }
            }
            return parsed;
        }
    }
}
