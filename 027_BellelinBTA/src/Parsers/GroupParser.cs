/*
 * Builds a Group from an XML element's Id and AVRPolicy attributes. Id is parsed as an integer,
 * and AVRPolicy is looked up by name in AVRPolicy.Values. A null element gives null. Child
 * elements have no effect.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.ModelExtensions;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class GroupParser : Bellelin.BTA.Parsers.BTAParserBase, IParser<XElement, Bellelin.BTA.Model.Group>
    {
        public Group Parse(XElement element)
        {
            Bellelin.BTA.Model.Group group = null;
            if (element != null)
            {
                group = new Group();

                foreach (XElement item in element.Elements())
                {

                    string localName = item.Name.ToString();

                    switch (localName)
                    {
                    }

                }
                foreach (var attr in element.Attributes())
                {
                    string attrName = attr.Name.ToString();

                    switch (attrName)
                    {

                        case "Id":
                            // The attribute is named Id with a capital I. A value such as "7"
                            // gives 7, and non-integer text throws.
                            group.Id = int.Parse(attr.Value);
                            break;
                        case "AVRPolicy":
                            // Names are compared exactly. An unmatched value gives the type's
                            // default from FirstOrDefault instead of throwing.
                            group.AVRPolicy = Bellelin.BTA.Model.AVRPolicy.Values.FirstOrDefault(v => v.Name == attr.Value);
                            break;
                    }
                }

            }
            return group;
        }
    }
}
