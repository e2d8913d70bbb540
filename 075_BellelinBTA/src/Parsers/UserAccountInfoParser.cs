/*
 * Builds a T_UserAccountInfo from the child elements of an XML element. Identifiers and plain text
 * are copied, counters are parsed as integers, and status, opt-in and relation types are looked up
 * in their Values sets. ItemPackageType entries are handed to the injected parser.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class UserAccountInfoParser : ParserBase<XElement, T_UserAccountInfo>
	{
		private readonly IParser<XElement, T_ItemSubscribedPackageType> _ItemSubscribedPackageTypeParser;

		public UserAccountInfoParser(IParser<XElement, T_ItemSubscribedPackageType> itemSubscribedPackageTypeParser)
		{
			if (itemSubscribedPackageTypeParser == null) throw new ArgumentNullException(nameof(itemSubscribedPackageTypeParser));

			this._ItemSubscribedPackageTypeParser = itemSubscribedPackageTypeParser;
		}

		protected override T_UserAccountInfo Parse(XElement element)
		{
			T_UserAccountInfo result = null;

			if (element != null)
			{
				result = new T_UserAccountInfo();

				foreach (var element_i in element.Elements())
				{
					switch (element_i.Name.ToString())
					{
						case "SubscriberID":
							result.SubscriberId = new T_ID(element_i.Value);
							break;
						case "AccountID":
							result.AccountId = new T_ID(element_i.Value);
							break;
						case "AccountNumber":
							result.AccountNumber = element_i.Value;
							break;
						case "Status":
							// Lookups with First throw when the text matches no known value, so an
							// unrecognised status aborts the whole parse.
							result.Status = T_Status.Values.First(f => f.Value == element_i.Value);
							break;
						case "UserAccountRelations":
							// Only RelationType children inside UserAccountRelations are mapped,
							// in document order, and an empty container gives an empty list.
							result.UserAccountRelations = element_i
								.Elements("RelationType")
								.Select(e => T_UserAccountRelationType.Values.First(v => v.Value == e.Value))
								.ToList();
							break;
						case "ItemPackageTypeList":
							result.ItemPackageTypeList = element_i.Elements("ItemPackageType")
								.Select(e => this._ItemSubscribedPackageTypeParser.Parse(e))
								.ToList();
							break;
						case "NumberOfSTBs":
							// int.Parse throws on empty or non-numeric text.
							result.NumberOfSTBs = int.Parse(element_i.Value);
							break;
						case "OptIn":
							result.OptIn = T_Optin.Values.First(v => v.Value == element_i.Value);
							break;
						case "MaxPersonalDevices":
							result.MaxPersonalDevices = int.Parse(element_i.Value);
							break;
						case "NumberOfPersonalDevices":
							result.NrOfPersonalDevices = int.Parse(element_i.Value);
							break;
						case "DeviceRegistered":
							// bool.Parse accepts true or false in any letter case, ignores
							// surrounding whitespace, and throws on other text such as 1 or yes.
							result.IsDeviceRegistered = bool.Parse(element_i.Value);
							break;
						case "Site":
							result.Site = element_i.Value;
							break;
					}
				}

				foreach (var element_a in element.Attributes())
				{
					element_a.Name.ToString();
				}
			}

			return result;
		}
	}
}
