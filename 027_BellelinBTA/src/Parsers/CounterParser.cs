/*
 * Reads a counter element's id and value attributes as integers into a T_Counter. Child elements
 * are ignored, and a null element gives null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class CounterParser : BTAParserBase, IParser<XElement, T_Counter>
    {
        public T_Counter Parse(XElement element)
        {
            T_Counter t_Counter = null;
            if (element != null)
            {
                t_Counter = new T_Counter();
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                    }
                }
                foreach (XAttribute current in element.Attributes())
                {
                    switch (current.Name.ToString())
                    {
                        case "id":
                            // Both attributes go through int.Parse, so a missing attribute leaves
                            // the field at its default, while a present but non-numeric one
                            // throws.
                            t_Counter.Id = int.Parse(current.Value);
                            break;
                        case "value":
                            t_Counter.Value = int.Parse(current.Value);
                            break;
                    }
                }
            }
            return t_Counter;
        }
    }
}
