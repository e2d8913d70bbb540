/*
 * Builds a T_ActivationResponse from an XML element, taking ActivatedServiceID and StartTime from
 * child elements; attributes are not read, and a null element yields null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class ActivationResponseParser : ParserBase<XElement, T_ActivationResponse>
	{
		//Parsing method: set element.Value to object.
		protected override T_ActivationResponse Parse(XElement element)
		{
			T_ActivationResponse result = null;

			if (element != null)
			{
				result = new T_ActivationResponse();
				foreach (var element_i in element.Elements())
				{
					switch (element_i.Name.ToString())
					{
						case "ActivatedServiceID":
							result.ActivatedServiceId = new T_ActivatedServiceID(element_i.Value);
							break;
						case "StartTime":
							// A repeated StartTime child overwrites the earlier one, since the
							// loop keeps the last match, and non-numeric text makes long.Parse
							// throw.
							result.StartTime = long.Parse(element_i.Value).ToDateTimeWithBase1970Jan1st();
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
