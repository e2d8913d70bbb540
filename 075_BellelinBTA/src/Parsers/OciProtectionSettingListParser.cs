/*
 * Builds a T_OCI_ProtectionSettingList from the ProtectionScheme children of an element, passing
 * each to the injected protection scheme parser and keeping document order. A null element returns
 * null, and an element without such children returns an empty list. Attributes are ignored.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class OciProtectionSettingListParser : ParserBase<XElement, T_OCI_ProtectionSettingList>
    {
        public OciProtectionSettingListParser(IParser<XElement, T_ProtectionScheme> protectionSchemeParser)
        {
            // Rejecting null here means Parse can call the scheme parser for every child without
            // checks.
            _ProtectionSchemeParser = protectionSchemeParser ?? throw new ArgumentNullException(nameof(protectionSchemeParser));
        }

        private IParser<XElement, T_ProtectionScheme> _ProtectionSchemeParser;

        protected override T_OCI_ProtectionSettingList Parse(XElement element)
        {
            T_OCI_ProtectionSettingList output = null;

            if (element != null)
            {
                // Only direct, un-namespaced ProtectionScheme children are collected; when the
                // injected parser is a ProtectionSchemeParser, each one yields a
                // T_ProtectionScheme built from its Code and Option attributes.
                output = new T_OCI_ProtectionSettingList(element.Elements("ProtectionScheme")
                                                                .Select(e => _ProtectionSchemeParser.Parse(e))
                                                                .ToList());
                var elements = element.Elements();
                foreach (var e in elements)
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "ProtectionScheme": break; // skip it because it's already parsed before
                    }
                }

                var attributes = element.Attributes();
                foreach (var a in attributes)
                {
                    var name = a.Name.ToString();
                    switch (name)
                    { }
                }
            }

            return output;
        }
    }
}
