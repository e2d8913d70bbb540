/*
 * Reads the DccId and DccTypeID child elements of an XML element into a new DCCSpent as integers.
 * Other children are ignored, and a null element yields null.
 */
namespace Bellelin.BTA.Parsers
{
	using System;
	using System.Xml.Linq;
	using Model;

	public class DCCSpentParser : BTAParserBase, IParser<XElement, DCCSpent>
	{
		public DCCSpent Parse(XElement element)
		{
			DCCSpent instance = null;

			if (element != null)
			{
				instance = new DCCSpent();

				foreach (var eChild in element.Elements())
				{
					switch (eChild.Name.ToString())
					{
						case "DccId":
							instance.DccId = Int32.Parse(eChild.Value);
							break;
						// Element names are compared case-sensitively, so the child must be named
						// exactly DccTypeID.
						case "DccTypeID":
							instance.DccTypeId = Int32.Parse(eChild.Value);
							break;
					}
				}

				foreach (var aAttribute in element.Attributes())
				{
					switch (aAttribute.Name.ToString())
					{
					}
				}
			}

			return instance;
		}
	}
}
