/*
 * Collects a list of resources by passing each direct child with the given name to the injected
 * resource parser, in document order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.SELTANEX.Model;

namespace Bellelin.SELTANEX.Parsers
{
    public class ResourceListParser : SELTANEXParserBase, IStringFilteringParser<XElement, List<Resource>>
    {
        #region Public Methods
        public ResourceListParser(IParser<XElement, Resource> resourceParser)
        {
            _ResourceParser = resourceParser ?? throw new ArgumentNullException(nameof(resourceParser));
        }

        // here the actual parsing happens
        public List<Resource> Parse(XElement element, string childName)
        {
            // Stays null when element is null, so callers get null rather than an empty list for
            // missing input.
            List<Resource> resources = null;

            if (element != null)
            {
                // The list is created before any matching, so an element with no matching children
                // yields an empty list.
                resources = new List<Resource>();

                // do a first parse, this will copy the childelements
                resources.AddRange(
                    element.Elements(childName).Select(e => _ResourceParser.Parse(e))
                );

                foreach (var node in element.Elements())
                {
                    node.Name.ToString();
                }

                foreach (var attr in element.Attributes())
                {
                    attr.Name.ToString();
                }
            }

            return resources;
        }

        #endregion

        private IParser<XElement, Resource> _ResourceParser;
    }
}
