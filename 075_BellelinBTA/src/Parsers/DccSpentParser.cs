/*
 * Builds a DCCSpent from an XML element by reading its DccId and DccTypeID child elements as
 * integers; a null element yields null and other children are passed over.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class DccSpentParser : ParserBase<System.Xml.Linq.XElement, Bellelin.BTA.Model.DCCSpent>
	{
		protected override Bellelin.BTA.Model.DCCSpent Parse(XElement element)
		{
            Bellelin.BTA.Model.DCCSpent result = null;
			if(element != null)
			{
                result = new Bellelin.BTA.Model.DCCSpent();
				
				foreach(var childElement in element.Elements())
				{
					switch(childElement.Name.ToString())
					{
						case "DccId":
					{
						// int.Parse uses the current culture and throws on empty or non-numeric
						// text, so "12" sets 12 but "" ends the whole parse with an exception.
						result.DccId = int.Parse(childElement.Value);
							break;
					}
						case "DccTypeID":
					{
						result.DccTypeId = int.Parse(childElement.Value);
							break;
					}
					}
				}
				
				foreach(var attribute in element.Attributes())
				{
					switch(attribute.Name.ToString())
					{
					}
				}
			}
			
			return result;
		}
	}
}
