/*
 * Builds a T_OCI_Properties collection by passing each direct, un-namespaced Property child to the
 * injected property parser and adding the results in document order. The later loops over children
 * and attributes map nothing further, so the collection's entries are its only content. A null
 * element returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class OCIPropertiesParser : BTAParserBase, IParser<XElement, T_OCI_Properties>
    {
        private readonly IParser<XElement, T_OCI_Properties.Property> _PropertyParser;
        /// <summary>
        /// versionedContentParser supplies the parser for each Property item; null throws
        /// ArgumentNullException at construction.
        /// </summary>
        public OCIPropertiesParser(IParser<XElement, T_OCI_Properties.Property> versionedContentParser)
        {
            _PropertyParser = versionedContentParser ?? throw new ArgumentNullException(nameof(versionedContentParser));
        }
        /// <summary>
        /// Overriding this virtual property in a subclass changes which parser handles every
        /// Property child, since Parse reads it for each item.
        /// </summary>
        protected virtual IParser<XElement, T_OCI_Properties.Property> PropertyParser
        {
            get { return _PropertyParser; }
        }
        T_OCI_Properties IParser<XElement, T_OCI_Properties>.Parse(XElement element)
        {
            T_OCI_Properties oci_properties = null;

            // start parsing
            if (element != null)
            {
                oci_properties = new T_OCI_Properties();
                // Two Property children yield two entries, each built by one call to
                // PropertyParser.
                oci_properties.AddRange(element.Elements(XName.Get("Property")).Select(e => PropertyParser.Parse(e)));

                // set elements
                foreach (XElement child_element in element.Elements())
                {
                    switch (child_element.Name.ToString())
                    {
                        case "Property":
                        {
                            // handled by list
                            break;
                        }

                        default:
                        {
                            break;
                        }
                    }
                }

                // set attributes
                foreach (XAttribute attribute in element.Attributes())
                {
                    var attribute_value = attribute.Value;

                    switch (attribute.Name.ToString())
                    {
                        default:
                        {
                            break;
                        }
                    }
                }
            }

            return oci_properties;
        }
    }
}
