/*
 * Builds a Translation from an element's name child and lang attribute, both copied as text. Null
 * input gives null.
 */
using Bellelin.BTA.Interfaces.Parsers;
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class TranslationParser : BTAParserBase, IParser<XElement, Translation>
    {
        public Translation Parse(XElement element)
        {
            Translation returnValue = null;

            if (element != null)
            {
                returnValue = new Translation();

                foreach (XElement element1 in element.Elements())
                {
                    // Both names are lowercase and compared case-sensitively, so a Name child or a
                    // Lang attribute is ignored. When name repeats, the last one wins.
                    switch (element1.Name.ToString())
                    {
                        case "name":

                            returnValue.Name = element1.Value;
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "lang":

                            // An element without lang leaves Language at its default, and the
                            // Translation is still returned.
                            returnValue.Language = attribute.Value;
                            break;
                    }
                }
            }

            return returnValue;
        }
    }
}
