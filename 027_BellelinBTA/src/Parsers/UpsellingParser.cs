/*
 * Reads upselling data from an XML element. UpsellingPossible becomes a boolean, and the
 * UpsellablePackages child is passed to the injected string-list parser, which gathers the text of
 * its USOC children. Null input returns null.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class UpsellingParser : BTAParserBase, IParser<XElement, T_Upselling> 
    {
        private IStringFilteringParser<XElement,List<string>> _UpsellablePackagesParser;

        public UpsellingParser(IStringFilteringParser<XElement, List<string>> upsellablePackagesParser)
        {
            _UpsellablePackagesParser = upsellablePackagesParser ?? throw new ArgumentNullException(nameof(upsellablePackagesParser));
        }

        public T_Upselling Parse(XElement element)
        {
            T_Upselling iResult = null;
            if (element != null)
            {
                iResult = new T_Upselling();
                foreach (XElement iElement in element.Elements())
                {
                    var iElementName = iElement.Name.ToString();
                    switch (iElementName)
                    {
                        case "UpsellingPossible":
                            // bool.Parse accepts "true" or "false" in any letter case, with
                            // surrounding whitespace. "1", "yes" or an empty value throw
                            // FormatException.
                            iResult.IsUpsellingPossible = bool.Parse(iElement.Value);
                            break;
                        case "UpsellablePackages":
                            // Only USOC children of the UpsellablePackages element are collected;
                            // if UpsellablePackages appears twice, the second list replaces the
                            // first.
                            iResult.UpsellablePackages = _UpsellablePackagesParser.Parse(iElement, "USOC");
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
