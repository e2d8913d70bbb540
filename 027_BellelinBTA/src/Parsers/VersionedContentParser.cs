/*
 * Reads an element into the nested VersionedContent type of T_OCI_AvailableUpdateVersions by
 * copying its "Name" and "Version" children as text. Attributes are ignored and a null element
 * gives null.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class VersionedContentParser : BTAParserBase, IParser<XElement, T_OCI_AvailableUpdateVersions.VersionedContent>
    {
        #region Constructors

        #endregion


        #region Interface implementations

        /// <summary>
        /// Explicit implementation: reachable only through the IParser interface type, not through
        /// a VersionedContentParser variable.
        /// </summary>
        T_OCI_AvailableUpdateVersions.VersionedContent IParser<XElement, T_OCI_AvailableUpdateVersions.VersionedContent>.Parse(XElement element)
        {
            T_OCI_AvailableUpdateVersions.VersionedContent result = null;
            if (element != null)
            {
                result = new T_OCI_AvailableUpdateVersions.VersionedContent();
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "Name":
                            result.Name = e.Value;
                            break;
                        case "Version":
                            // The version is kept as raw text with no parsing or comparison, so
                            // "1.10" and "1.9" stay plain strings.
                            result.Version = e.Value;
                            break;
                        default:
                            break;
                    }
                }
                foreach (XAttribute a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
            }
            return result;
        }
        #endregion
    }
}
