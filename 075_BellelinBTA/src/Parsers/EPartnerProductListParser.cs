/*
 * Builds a T_EPartnerProductList from the EPartnerProduct children of an element, each parsed by
 * the injected product parser, in document order; a null element yields null.
 */
using System;
using Bellelin.BTA.Model;
using System.Xml.Linq;
using System.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class EPartnerProductListParser : ParserBase<System.Xml.Linq.XElement, Bellelin.BTA.Model.T_EPartnerProductList>
	{
		private readonly IParser<XElement, T_EPartnerProduct> _EPartnerProductParser;
		
		public EPartnerProductListParser(IParser<XElement, T_EPartnerProduct> ePartnerProductParser)
		{
			_EPartnerProductParser = ePartnerProductParser ?? throw new ArgumentNullException("ePartnerProductParser");
		}

		protected override Bellelin.BTA.Model.T_EPartnerProductList Parse(XElement element)
		{
            Bellelin.BTA.Model.T_EPartnerProductList result = null;
			if(element != null)
			{
                // Products are selected by name before the child loop runs and handed to the
                // constructor as a finished list; ToList runs the child parser once per element
                // right away, and no children give an empty list.
                result = new Bellelin.BTA.Model.T_EPartnerProductList(
element.Elements("EPartnerProduct").Select(e =>
_EPartnerProductParser.Parse(e)).ToList()
				);
				
				foreach(var childElement in element.Elements())
				{
					switch(childElement.Name.ToString())
					{
						case "MDP":
					{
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
