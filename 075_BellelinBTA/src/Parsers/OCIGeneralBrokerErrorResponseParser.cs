/*
 * Reads a broker error reply into a T_OCI_GeneralBrokerErrorResponse, parsing ErrorCode as an
 * integer and keeping ErrorDescription as text. A missing child leaves that property at its
 * default, and a null element gives null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class OCIGeneralBrokerErrorResponseParser : ParserBase<XElement, T_OCI_GeneralBrokerErrorResponse>
	{
		protected override T_OCI_GeneralBrokerErrorResponse Parse(XElement element)
		{
			T_OCI_GeneralBrokerErrorResponse result = null;
			if (element != null)
			{
				result = new T_OCI_GeneralBrokerErrorResponse();
				foreach (XElement el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "ErrorCode":
							result.ErrorCode = Int32.Parse(el.Value);
							break;
						case "ErrorDescription":
							result.ErrorDescription = el.Value;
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
