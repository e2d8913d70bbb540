/*
 * Builds a T_Taste_ref from an element's ref attribute; TasteTitleParser calls it for the TasteRef
 * child.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class TasteRefParser : BTAParserBase, IParser<XElement, T_Taste_ref>
    {
        public T_Taste_ref Parse(XElement element)
        {
            T_Taste_ref tasteRef = null;
            if (element != null)
            {
                tasteRef = new T_Taste_ref();
                foreach (var e in element.Elements())
                {
                    var name = e.Name.ToString();
                }
                foreach (var attr in element.Attributes())
                {
                    var name = attr.Name.ToString();
                    switch (name)
                    {
                        case "ref":
                            // Only the exact, un-namespaced name ref is read; a missing attribute
                            // leaves Ref unset, and a null element yields null.
                            tasteRef.Ref = attr.Value;
                            break;
                    }
                }
            }
            return tasteRef;
        }
    }
}
