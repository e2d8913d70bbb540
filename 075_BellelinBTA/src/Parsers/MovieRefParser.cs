/*
 * Produces a T_Movie_ref from the ref and extref attributes of a reference element. Child elements
 * are not read, and a null element returns null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class MovieRefParser : ParserBase<XElement, T_Movie_ref>
    {
        protected override T_Movie_ref Parse(XElement element)
        {
            T_Movie_ref output = null;

            if (element != null)
            {
                output = new T_Movie_ref();

                var elements = element.Elements();
                foreach (var e in elements)
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                    }
                }

                var attributes = element.Attributes();
                foreach (var a in attributes)
                {
                    var name = a.Name.ToString();
                    // Attribute names are compared with any namespace included, so only plain ref
                    // and extref are taken; missing ones leave Ref or ExtRef at their defaults.
                    switch (name)
                    {
                        case "ref": output.Ref = a.Value; break;
                        case "extref": output.ExtRef = a.Value; break;
                    }
                }
            }

            return output;
        }
    }
}
