/*
 * Reads the UserAgentString child into G_XWebBasedInfoSequence, and returns null when the element
 * has no such child.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;


namespace Bellelin.BTA.Parsers
{
    public class XWebBasedInfoSequenceParser : BTAParserBase, IParser<XElement, G_XWebBasedInfoSequence>
    {


        public G_XWebBasedInfoSequence Parse(XElement element)
        {
            G_XWebBasedInfoSequence res = null;
            if (element != null)
            {
                bool hasElt = false;
                res = new G_XWebBasedInfoSequence();
                // Matching by LocalName accepts the child in any namespace; if there are several
                // UserAgentString children, the last one is kept.
                foreach (var e in element.Elements())
                {
                    switch (e.Name.LocalName)
                    {
                        case "UserAgentString": hasElt = true;
                            res.UserAgent = e.Value;
                            break;
                    }
                }
                if (!hasElt)
                {
                    res = null;
                }
            }
            return res;
        }
    }

}
