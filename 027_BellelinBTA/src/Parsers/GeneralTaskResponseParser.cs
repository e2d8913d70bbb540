/*
 * Builds a T_GeneralTaskResponse from the TaskID, TaskStatus and ErrorDescription children of an
 * XML element. TaskStatus is looked up by name in T_TaskStatus.Values. A null element gives null.
 * Unknown children and all attributes are ignored.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.ModelExtensions;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Parsers
{
    public class GeneralTaskResponseParser : Bellelin.BTA.Parsers.BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_GeneralTaskResponse>
    {




        public T_GeneralTaskResponse Parse(XElement element)
        {
            // Returning early keeps the rest of the method free of null checks.
            if (element == null)
            {
                return null;
            }

            Bellelin.BTA.Model.T_GeneralTaskResponse result = new T_GeneralTaskResponse();

            foreach (XElement item in element.Elements())
            {

                string localName = item.Name.ToString();

                switch (localName)
                {
                    case "TaskID":
                        // A non-integer TaskID throws and fails the parse.
                        result.TaskID = int.Parse(item.Value);
                        break;
                    case "TaskStatus":
                        // The lookup compares names exactly and case-sensitively. If no entry
                        // matches, FirstOrDefault gives the type's default instead of throwing,
                        // and if several match, the first wins.
                        result.TaskStatus = T_TaskStatus.Values.FirstOrDefault(v => v.Name == item.Value);
                        break;
                    case "ErrorDescription":
                        // Value joins all nested text. An empty ErrorDescription element gives an
                        // empty string.
                        result.ErrorDescription = item.Value;
                        break;
                }
            }

            foreach (var attr in element.Attributes())
            {

            }

            return result;
        }
    }
}
