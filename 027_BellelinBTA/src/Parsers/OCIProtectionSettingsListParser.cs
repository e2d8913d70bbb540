/*
 * Builds a T_OCI_ProtectionSettingList by passing each direct, un-namespaced ProtectionScheme
 * child to the injected scheme parser and adding the results in document order. Other children and
 * all attributes change nothing, and a null element returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class OCIProtectionSettingsListParser : BTAParserBase, IParser<XElement, T_OCI_ProtectionSettingList>
    {
        /// <summary>
        /// Set once from the constructor, which rejects null with ArgumentNullException. Parse
        /// calls it directly, with no overridable property in between.
        /// </summary>
        private IParser<XElement, T_ProtectionScheme> _ProtectionSchemeParser;
        public OCIProtectionSettingsListParser(IParser<XElement, T_ProtectionScheme> protectionSchemeParser)
        {
            _ProtectionSchemeParser = protectionSchemeParser ?? throw new ArgumentNullException(nameof(protectionSchemeParser));
        }
        /// <summary>
        /// Unlike most parsers here, Parse is public and not an explicit interface implementation,
        /// so it can also be called on an OCIProtectionSettingsListParser variable.
        /// </summary>
        public T_OCI_ProtectionSettingList Parse(XElement element)
        {
            T_OCI_ProtectionSettingList oci_protectionsettinglist = null;

            // start parsing
            if (element != null)
            {
                oci_protectionsettinglist = new T_OCI_ProtectionSettingList();
                // An element with no ProtectionScheme children gives an empty list, not null.
                oci_protectionsettinglist.AddRange(element.Elements(XName.Get("ProtectionScheme")).Select(e => _ProtectionSchemeParser.Parse(e)));

                // set elements
                foreach (XElement child_element in element.Elements())
                {
                    switch (child_element.Name.ToString())
                    {
                        case "ProtectionScheme":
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

            return oci_protectionsettinglist;
        }
    }
}
