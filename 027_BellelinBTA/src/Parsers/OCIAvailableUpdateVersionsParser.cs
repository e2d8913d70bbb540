/*
 * Collects the VersionedContent children of an element into a T_OCI_AvailableUpdateVersions, each
 * one parsed by the injected item parser. The item parser is read through a protected virtual
 * property, so a subclass can swap it without changing the constructor.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class OCIAvailableUpdateVersionsParser : BTAParserBase, IParser<XElement, T_OCI_AvailableUpdateVersions>
    {
        readonly IParser<XElement, T_OCI_AvailableUpdateVersions.VersionedContent> _VersionedContentParser;

        public OCIAvailableUpdateVersionsParser(IParser<XElement, T_OCI_AvailableUpdateVersions.VersionedContent> versionedContentParser)
        {
            _VersionedContentParser = versionedContentParser ?? throw new ArgumentNullException(nameof(versionedContentParser));
        }

        protected virtual IParser<XElement, T_OCI_AvailableUpdateVersions.VersionedContent> VersionedContentParser => _VersionedContentParser;

        /// <summary>
        /// Implemented explicitly, so Parse can only be reached through an IParser&lt;XElement,
        /// T_OCI_AvailableUpdateVersions&gt; reference, not through the class type.
        /// </summary>
        T_OCI_AvailableUpdateVersions IParser<XElement, T_OCI_AvailableUpdateVersions>.Parse(XElement element)
        {
            T_OCI_AvailableUpdateVersions retObj = null;
            if (element != null)
            {
                retObj = new T_OCI_AvailableUpdateVersions();
                retObj.AddRange(element.Elements("VersionedContent").Select(e => VersionedContentParser.Parse(e)));
                foreach (var el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        // Listed so the name is recognised; the items were already added above, so
                        // this case does no further work.
                        case "VersionedContent": break;
                    }
                }
                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                    }
                }
            }
            return retObj;
        }
    }
}
