/*
 * Builds a T_Program_ref from an element's ref and extref attributes; G_RecoTitleParser uses it
 * for ProgramRef children.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class T_Program_refParser : BTAParserBase, IParser<XElement, T_Program_ref>
    {
        public T_Program_ref Parse(XElement element)
        {
            T_Program_ref programRef = null;
            if (element != null)
            {
                programRef = new T_Program_ref();
                foreach (var e in element.Elements())
                {
                    var name = e.Name.ToString();
                }
                foreach (var attr in element.Attributes())
                {
                    var name = attr.Name.ToString();
                    switch (name)
                    {
                        // Both values are copied verbatim, so an element carrying only ref="p1"
                        // yields Ref p1 and an unset ExtRef rather than an error.
                        case "ref":
                            programRef.Ref = attr.Value;
                            break;
                        case "extref":
                            programRef.ExtRef = attr.Value;
                            break;
                    }
                }
            }
            return programRef;
        }
    }
}
