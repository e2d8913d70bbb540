/*
 * Generic parser that fills any StringModel subtype's Value from an element's text, but only when
 * the element's name equals the tag name given at construction. Otherwise, or for null input, it
 * returns default(T), which is null for these class types.
 */
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    public class StringModelParser<T>
        : ParserBase, IParser<XElement, T>
        where T : StringModel, new()
    {
        private readonly string _TagName;

        public StringModelParser(string tagName)
        {
            _TagName = tagName;
        }

        T IParser<XElement, T>.Parse(XElement input)
        {
            T valueObject = default(T);

            // The string converts to an XName with no namespace, so a namespaced element never
            // matches.
            if (input != null && input.Name == _TagName)
            {
                valueObject = new T
                {
                    Value = input.Value
                };

                NotifyUnhandled(input, valueObject);
            }

            return valueObject;
        }

        private void NotifyUnhandled(XElement input, T valueObject)
        {
            foreach (XElement element in input.Elements())
            {
                break;
            }

            foreach (XAttribute attribute in input.Attributes())
            {
                break;
            }
        }
    }
}
