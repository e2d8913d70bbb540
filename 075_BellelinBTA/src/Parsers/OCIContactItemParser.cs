/*
 * Turns one contact XML element into a T_OCI_ContactItem by matching each child's name to a
 * property. Most fields are copied as raw text, while IsPrimaryContact, Gender and BirthDate are
 * converted, and a failed conversion throws out of Parse. Unknown children are skipped, and a
 * repeated child overwrites the earlier value.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class OCIContactItemParser : ParserBase<XElement, T_OCI_ContactItem>
	{
		protected override T_OCI_ContactItem Parse(XElement element)
		{
			T_OCI_ContactItem result = null;
			if (element != null)
			{
				result = new T_OCI_ContactItem();
				foreach (XElement el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "ContactName":
							result.ContactName = el.Value;
							break;
						case "ContactNickname":
							result.ContactNickname = el.Value;
							break;
						case "IsPrimaryContact":
							// Boolean.Parse accepts only true or false in any letter case, so
							// values such as 1 or yes throw.
							result.IsPrimaryContact = Boolean.Parse(el.Value);
							break;
						case "HomePhoneNumber":
							result.HomePhoneNumber = el.Value;
							break;
						case "MobilePhoneNumber":
							result.MobilePhoneNumber = el.Value;
							break;
						case "EmailAddress":
							result.EmailAddress = el.Value;
							break;
						case "Gender":
							// Takes the first T_Gender whose Value equals the text exactly; First
							// throws InvalidOperationException when nothing matches.
							result.Gender = T_Gender.Values.First(x => x.Value == el.Value);
							break;
						case "BirthDate":
							// An empty BirthDate leaves the date null instead of failing, while
							// any other text goes through DateTime.Parse with the current culture.
							result.BirthDate = !String.IsNullOrEmpty(el.Value) ? (DateTime?)DateTime.Parse(el.Value) : null;
							break;
						case "Lastname":
							result.Lastname = el.Value;
							break;
						case "PostalAddress":
							result.PostalAddress = el.Value;
							break;
						case "StreetName":
							result.StreetName = el.Value;
							break;
						case "HouseNumber":
							result.HouseNumber = el.Value;
							break;
						case "Box":
							result.Box = el.Value;
							break;
						case "City":
							result.City = el.Value;
							break;
						case "PostalCode":
							result.PostalCode = el.Value;
							break;
					}
				}
				foreach (XAttribute att in element.Attributes())
				{
					switch (att.Name.ToString())
					{
					}
				}
			}
			return result;
		}
	}
}
