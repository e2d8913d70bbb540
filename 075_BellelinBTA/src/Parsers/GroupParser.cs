/*
 * Maps one XML element to a Group, wrapping its Id attribute in a T_ID and matching its AVRPolicy
 * attribute against the known AVRPolicy values; null input gives null.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class GroupParser : ParserBase<XElement, Group>
    {
        protected override Group Parse(XElement element)
        {
            Group result = null;

            if (element != null)
            {
                result = new Group();
                foreach (var child in element.Elements())
                {
                    switch (child.Name.ToString())
                    {

                    }
                }
                foreach (var at in element.Attributes())
                {
                    switch (at.Name.ToString())
                    {
                        case "Id":
                            result.Id = new T_ID(at.Value);
                            break;
                        case "AVRPolicy":
                            // First throws InvalidOperationException when no AVRPolicy value
                            // matches, and the comparison is exact and case-sensitive, so an
                            // unknown policy string fails the parse.
                            result.AVRPolicy = AVRPolicy.Values.First(v => v.Value == at.Value);
                            break;
                    }
                }
            }

            return result;
        }
    }
}
