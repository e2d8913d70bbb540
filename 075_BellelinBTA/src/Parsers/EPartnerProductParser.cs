/*
 * Reads one EPartnerProduct element into a T_EPartnerProduct, taking Icon from a child element's
 * text and ExternalId from the externalID attribute; a null element yields null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class EPartnerProductParser : ParserBase<System.Xml.Linq.XElement, Bellelin.BTA.Model.T_EPartnerProduct>
	{
		protected override Bellelin.BTA.Model.T_EPartnerProduct Parse(XElement element)
		{
            Bellelin.BTA.Model.T_EPartnerProduct result = null;
			if(element != null)
			{
                result = new Bellelin.BTA.Model.T_EPartnerProduct();
				
				foreach(var childElement in element.Elements())
				{
					switch(childElement.Name.ToString())
					{
						case "Icon":
					{
						result.Icon = childElement.Value;
							break;
					}
					}
				}
				
				foreach(var attribute in element.Attributes())
				{
					switch(attribute.Name.ToString())
					{
						// Attribute names are matched case-sensitively, so "externalId" or
						// "ExternalID" would leave ExternalId unset.
						case "externalID":
					{
						result.ExternalId = attribute.Value;
							break;
					}
					}
				}
			}
			
			return result;
		}
	}
}
