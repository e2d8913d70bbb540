/*
 * Maps a contact element's children onto a T_OCI_ContactItem. Names, phone numbers, e-mail and
 * address parts are copied as text, while the primary flag, gender and birth date are converted.
 * Unknown children and all attributes are skipped, and a repeated child overwrites the earlier
 * one.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class OCIContactItemParser : BTAParserBase, IParser<XElement, T_OCI_ContactItem>
	{
		T_OCI_ContactItem IParser<XElement, T_OCI_ContactItem>.Parse(XElement element)
		{
			T_OCI_ContactItem retObj = null;
			if (element != null)
			{
				retObj = new T_OCI_ContactItem();
				foreach (var el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "ContactName":
							retObj.ContactName = (string)el.Value;
							break;

						case "ContactNickname":
							retObj.ContactNickname = (string)el.Value;
							break;

						case "IsPrimaryContact":
							// bool.Parse accepts true or false in any letter case; any other text,
							// including an empty element, throws.
							retObj.IsPrimaryContact = (bool)bool.Parse(el.Value);
							break;

						case "HomePhoneNumber":
							retObj.HomePhoneNumber = (string)el.Value;
							break;

						case "MobilePhoneNumber":
							retObj.MobilePhoneNumber = (string)el.Value;
							break;

						case "EmailAddress":
							retObj.EmailAddress = (string)el.Value;
							break;

						case "Gender":
							// Exact-name lookup in T_Gender.Values; an unmatched value leaves
							// FirstOrDefault's default rather than throwing.
							retObj.Gender = (T_Gender)T_Gender.Values.FirstOrDefault(x => x.Name == el.Value);
							break;

						case "BirthDate":
							// Empty text gives null instead of an exception. Other text is parsed
							// with the current culture's date rules, so the order of day and month
							// depends on the machine's culture.
							retObj.BirthDate = !string.IsNullOrEmpty(el.Value) ? (DateTime?)DateTime.Parse(el.Value) : null;
							break;

						case "Lastname":
							retObj.Lastname = (string)el.Value;
							break;

						case "PostalAddress":
							retObj.PostalAddress = (string)el.Value;
							break;

						case "StreetName":
							retObj.StreetName = (string)el.Value;
							break;

						case "HouseNumber":
							retObj.HouseNumber = (string)el.Value;
							break;

						case "Box":
							retObj.Box = (string)el.Value;
							break;

						case "City":
							retObj.City = (string)el.Value;
							break;

						case "PostalCode":
							retObj.PostalCode = (string)el.Value;
							break;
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
