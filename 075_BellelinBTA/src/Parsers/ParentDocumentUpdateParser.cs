/*
 * Reads a parent document update element into a T_ParentDocumentUpdate, taking its Version
 * attribute as an unsigned 64-bit number; a null element yields null.
 */
using System;
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class ParentDocumentUpdateParser : ParserBase<System.Xml.Linq.XElement, Bellelin.BTA.Model.T_ParentDocumentUpdate>
	{
		protected override Bellelin.BTA.Model.T_ParentDocumentUpdate Parse(XElement element)
		{
            Bellelin.BTA.Model.T_ParentDocumentUpdate result = null;
			if(element != null)
			{
                result = new Bellelin.BTA.Model.T_ParentDocumentUpdate();
				
				foreach(var childElement in element.Elements())
				{
					switch(childElement.Name.ToString())
					{
						case "LastUpdate":
					{
							break;
					}
						case "DocumentID":
					{
							break;
					}
					}
				}
				
				foreach(var attribute in element.Attributes())
				{
					switch(attribute.Name.ToString())
					{
						case "Version":
					{
						// ulong.Parse rejects "-1" and values above 18446744073709551615 with an
						// OverflowException rather than wrapping, and throws on non-numeric text.
						result.Version = ulong.Parse(attribute.Value);
							break;
					}
					}
				}
			}
			
			return result;
		}
	}
}
