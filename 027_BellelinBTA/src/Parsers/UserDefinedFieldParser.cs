/*
 * Reads one user-defined field from an XML element. The text of its name, displaydescription,
 * value and udfallowedvalues children becomes string lists. Its usage and udfrule children go
 * through the injected Usage and UdfRule parsers. Null input returns null.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class UserDefinedFieldParser : BTAParserBase, IParser<XElement, UserDefinedField>
    {
        private IParser<XElement, Usage> _UsageParser;
        private IParser<XElement, UdfRule> _UdfRuleParser;

        public UserDefinedFieldParser(IParser<XElement, Usage> usageParser,
                                      IParser<XElement, UdfRule> udfRuleParser)
        {
            // Both child parsers are required; a null argument throws here, so Parse need not
            // check.
            _UsageParser = usageParser ?? throw new ArgumentNullException(nameof(usageParser));
            _UdfRuleParser = udfRuleParser ?? throw new ArgumentNullException(nameof(udfRuleParser));
        }

        public UserDefinedField Parse(XElement element)
        {
            UserDefinedField iResult = null;
            if (element != null)
            {
                iResult = new UserDefinedField();

                // Each list is assigned only when at least one matching child exists. A field with
                // no name children leaves Names at whatever the UserDefinedField constructor set,
                // not at a new empty list.
                if (element.Elements("name").Any())
                {
                    // Repeated children are all kept in document order: two name children give a
                    // two-item Names list.
                    iResult.Names = element.Elements("name").Select(e => e.Value).ToList();
                }

                if (element.Elements("displaydescription").Any())
                {
                    iResult.DisplayDescriptions = element.Elements("displaydescription").Select(e => e.Value).ToList();
                }

                if (element.Elements("value").Any())
                {
                    iResult.Values = element.Elements("value").Select(e => e.Value).ToList();
                }

                if (element.Elements("usage").Any())
                {
                    // Each usage child becomes its own Usage object through the injected parser,
                    // in document order.
                    iResult.Usages = element.Elements("usage").Select(e => _UsageParser.Parse(e)).ToList();
                }

                if (element.Elements("udfrule").Any())
                {
                    iResult.UdfRules = element.Elements("udfrule").Select(e => _UdfRuleParser.Parse(e)).ToList();
                }

                if (element.Elements("udfallowedvalues").Any())
                {
                    // udfallowedvalues entries are kept as raw text; no splitting or validation
                    // happens here.
                    iResult.UdfAllowedValues = element.Elements("udfallowedvalues").Select(e => e.Value).ToList();
                }
                foreach (XElement iElement in element.Elements())
                {
                    var iElementName = iElement.Name.ToString();
                    switch (iElementName)
                    {
                        case "name":
                            break;
                        case "displaydescription":
                            break;
                        case "value":
                            break;
                        case "usage":
                            break;
                        case "udfrule":
                            break;
                        case "udfallowedvalues":
                            break;
                    }
                }
                foreach (XAttribute iAttribute in element.Attributes())
                {
                    var iAttributeName = iAttribute.Name.ToString();
                    switch (iAttributeName)
                    {
                    }
                }
            }
            return iResult;
        }
    }
}
