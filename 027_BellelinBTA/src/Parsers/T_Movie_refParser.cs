/*
 * Builds a T_Movie_ref from an element's ref and extref attributes, in the same pattern as the
 * other reference parsers that G_RecoTitleParser depends on.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class T_Movie_refParser : BTAParserBase, IParser<XElement, T_Movie_ref>
    {
        public T_Movie_ref Parse(XElement element)
        {
            T_Movie_ref movieRef = null;
            if (element != null)
            {
                movieRef = new T_Movie_ref();
                foreach (var e in element.Elements())
                {
                    var name = e.Name.ToString();
                }
                foreach (var attr in element.Attributes())
                {
                    var name = attr.Name.ToString();
                    switch (name)
                    {
                        // Names must match exactly and without a namespace; an absent attribute
                        // leaves its property unset, and XML allows no repeated attribute on one
                        // element.
                        case "ref":
                            movieRef.Ref = attr.Value;
                            break;
                        case "extref":
                            movieRef.ExtRef = attr.Value;
                            break;
                    }
                }
            }
            return movieRef;
        }
    }
}
