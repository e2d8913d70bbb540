/*
 * Reads a user's account record from an XML element, one property per recognised child. Numeric
 * fields go through int.Parse and booleans through bool.Parse. Status is looked up by name in
 * T_Status.Values, and two nested lists come from injected parsers. A child that appears more than
 * once keeps its last value. Null input returns null, and attributes are not read.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class UserAccountInfoParser : BTAParserBase, IParser<XElement, T_UserAccountInfo>
    {
        /// <summary>
        /// Gathers the RelationType texts under UserAccountRelations.
        /// </summary>
        private IStringFilteringParser<XElement, List<string>> _RelationTypesParser;
        /// <summary>
        /// Turns the ItemPackageType children under ItemPackageTypeList into
        /// T_ItemSubscribedPackageType values.
        /// </summary>
        private IStringFilteringParser<XElement, List<T_ItemSubscribedPackageType>> _ItemSubscribedPackageTypesParser;

        public UserAccountInfoParser(IStringFilteringParser<XElement, List<string>> relationTypesParser,
                                     IStringFilteringParser<XElement, List<T_ItemSubscribedPackageType>> itemSubscribedPackageTypesParser)
        {
            // Both dependencies are checked here, so Parse can call them without null checks.
            _RelationTypesParser = relationTypesParser ?? throw new ArgumentNullException(nameof(relationTypesParser));
            _ItemSubscribedPackageTypesParser = itemSubscribedPackageTypesParser ?? throw new ArgumentNullException(nameof(itemSubscribedPackageTypesParser));
        }

        public T_UserAccountInfo Parse(XElement element)
        {
            T_UserAccountInfo iResult = null;
            if (element != null)
            {
                iResult = new T_UserAccountInfo();
                foreach (XElement iElement in element.Elements())
                {
                    var iElementName = iElement.Name.ToString();
                    switch (iElementName)
                    {
                        case "SubscriberID":
                            // int.Parse uses the current culture and throws on empty, non-numeric
                            // or out-of-range text: "42" gives 42, while "" throws
                            // FormatException. The same holds for AccountID and the device counts
                            // below.
                            iResult.SubscriberId = int.Parse(iElement.Value);
                            break;
                        case "AccountID":
                            iResult.AccountId = int.Parse(iElement.Value);
                            break;
                        case "AccountNumber":
                            // AccountNumber stays a string, so leading zeros such as "00123"
                            // survive, unlike in the int fields.
                            iResult.AccountNumber = iElement.Value;
                            break;
                        case "Status":
                            // An unmatched status name yields FirstOrDefault's default instead of
                            // throwing.
                            iResult.Status = T_Status.Values.FirstOrDefault(f => f.Name == iElement.Value);
                            break;
                        case "UserAccountRelations":
                            // The injected parser receives the UserAccountRelations element
                            // together with the name of the children to pick, RelationType.
                            iResult.UserAccountRelations = _RelationTypesParser.Parse(iElement, "RelationType");
                            break;
                        case "ItemPackageTypeList":
                            iResult.ItemPackageTypeList = _ItemSubscribedPackageTypesParser.Parse(iElement, "ItemPackageType");
                            break;
                        case "NumberOfSTBs":
                            iResult.NumberOfSTBs = int.Parse(iElement.Value);
                            break;
                        case "OptIn":
                            iResult.OptIn = iElement.Value;
                            break;
                        case "MaxPersonalDevices":
                            iResult.MaxPersonalDevices = int.Parse(iElement.Value);
                            break;
                        case "NumberOfPersonalDevices":
                            iResult.NrOfPersonalDevices = int.Parse(iElement.Value);
                            break;
                        case "DeviceRegistered":
                            // Only "true" or "false", in any case, parse; other text throws
                            // FormatException.
                            iResult.IsDeviceRegistered = bool.Parse(iElement.Value);
                            break;
                        case "Site":
                            iResult.Site = iElement.Value;
                            break;
                    }
                }
            }
            return iResult;
        }
    }
}
