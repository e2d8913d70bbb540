/*
 * Reads a counter element, whose id and value are carried as attributes, into a T_Counter, parsing
 * both as integers.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class CounterParser : ParserBase<XElement, T_Counter>
    {
        protected override T_Counter Parse(XElement element)
        {
            T_Counter value = null;

            if (element != null)
            {
                value = new T_Counter();

                foreach (var subElement in element.Elements())
                {
                    switch (subElement.Name.ToString())
                    {
                    }
                }

                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case "id":
                            // int.Parse throws FormatException for text such as "" or "x", so a
                            // counter with a malformed id or value aborts the parse; a missing
                            // attribute leaves the field at its default.
                            value.Id = int.Parse(attr.Value);
                            break;

                        case "value":
                            value.Value = int.Parse(attr.Value);
                            break;
                    }
                }
            }

            return value;
        }
    }
}
