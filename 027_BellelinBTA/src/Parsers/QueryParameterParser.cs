/*
 * Maps one parameter element onto a T_QueryParameter, copying Name, Responsible and ValueToken as
 * raw text and parsing ListSort as an integer. Parse is implemented explicitly, so it is reachable
 * only through an IParser<XElement, T_QueryParameter> reference, not through a
 * QueryParameterParser variable.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class QueryParameterParser : BTAParserBase, IParser<XElement, T_QueryParameter>
    {
        #region parser implementation
        T_QueryParameter IParser<XElement, T_QueryParameter>.Parse(XElement element)
        {
            T_QueryParameter response = null;
            if (element != null)
            {
                response = new T_QueryParameter();
                foreach (var e in element.Elements())
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "Name":
                            response.Name = e.Value;
                            break;
                        case "Responsible":
                            response.Responsible = e.Value;
                            break;
                        case "ValueToken":
                            response.ValueToken = e.Value;
                            break;
                        case "ListSort":
                            // int.Parse uses the current culture and throws on empty or
                            // non-numeric text such as 1.5, which aborts the whole parse.
                            response.ListSort = int.Parse(e.Value);
                            break;
                    }
                }
                foreach (var attr in element.Attributes())
                {
                    var name = attr.Name.ToString();
                    switch (name)
                    {
                    }
                }
            }
            return response;
        }
        #endregion
    }
}
