/*
 * Gathers the direct EPartnerProduct children of an element into a T_EPartnerProductList via the
 * injected product parser, preserving document order. Null input returns null. The loops over all
 * children and attributes afterwards match no names, so they do not alter the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	public class EPartnerProductListParser : BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_EPartnerProductList>
	{
			private IParser<XElement, Bellelin.BTA.Model.T_EPartnerProduct> _EPartnerProductParser;

			public EPartnerProductListParser(
				IParser<XElement, Bellelin.BTA.Model.T_EPartnerProduct> ePartnerProductParser
				)
			{
				_EPartnerProductParser = ePartnerProductParser ?? throw new System.ArgumentNullException("ePartnerProductParser");
			}

			public Bellelin.BTA.Model.T_EPartnerProductList Parse(System.Xml.Linq.XElement element)
			{
				Bellelin.BTA.Model.T_EPartnerProductList returnT_EPartnerProductList = null;
				if (element != null)
				{
					returnT_EPartnerProductList = new Bellelin.BTA.Model.T_EPartnerProductList();

					// The query is lazy: ToList below runs the product parser once per child at
					// that point, and an exception from it propagates so no partly filled list is
					// returned.
					var items = from e in element.Elements("EPartnerProduct") select _EPartnerProductParser.Parse(e);
					if (items != null)
					{
						// With no EPartnerProduct children the list stays empty rather than null.
						returnT_EPartnerProductList.AddRange(items.ToList());
					}

					//Elements
					var elements = element.Elements();

					if (elements != null)
					{
						foreach (System.Xml.Linq.XElement subElement in elements)
						{
							var subElementName = subElement.Name.ToString();
				        	switch (subElementName)
				        	{
			                			            default:
								break;
						}
					}
				}

				//Attributes
				var atts = element.Attributes();
				if (atts != null)
				{
					foreach (System.Xml.Linq.XAttribute att in atts)
					{
							var attName = att.Name.ToString();
				        	switch (attName)
				        	{
					        default:
								break;
						}
					}
				}		
			}

				return returnT_EPartnerProductList;				
		}
	}
}
