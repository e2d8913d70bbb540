/*
 * Reads a T_Channel_ref from its ref and extref attributes, storing both as raw strings. Child
 * elements set nothing, and a null element yields null.
 */
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class ChannelRefParser : BTAParserBase, IParser<XElement, T_Channel_ref>
    {
        public T_Channel_ref Parse(XElement element)
        {
            T_Channel_ref t_Channel_ref = null;

            if (element != null)
            {
                t_Channel_ref = new T_Channel_ref();

                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {

                    }
                }

                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        case "ref":
                            // Values are copied without trimming or validation: ref="" stores an
                            // empty string, while a missing ref leaves the property at its
                            // default.
                            t_Channel_ref.Ref = a.Value;
                            break;

                        case "extref":
                            t_Channel_ref.ExtRef = a.Value;
                            break;
                    }
                }
            }

            return t_Channel_ref;
        }
    }
}
