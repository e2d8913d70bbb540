/*
 * Builds a T_DisplayNames collection by sending each direct DisplayName child to the nested parser
 * held in a protected virtual property, preserving document order. A null element returns null.
 * The later loops over children and attributes match no names, so they leave the result unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	public class DisplayNamesParser : BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_DisplayNames>
	{
			/// <summary>
			/// Because the property is virtual, a subclass can override it to supply a different
			/// item parser; the constructor still assigns this class's backing value.
			/// </summary>
			protected virtual IParser<XElement, Bellelin.BTA.Model.T_DisplayName> DisplayNameParser { get; }


			public DisplayNamesParser(
				IParser<XElement, Bellelin.BTA.Model.T_DisplayName> displayNameParser
				)
			{
				DisplayNameParser = displayNameParser ?? throw new System.ArgumentNullException("displayNameParser");
			}

			/// <summary>
			/// Explicit interface implementation: the method is callable only through
			/// IParser&lt;XElement, T_DisplayNames&gt;.
			/// </summary>
			Bellelin.BTA.Model.T_DisplayNames IParser<XElement, Bellelin.BTA.Model.T_DisplayNames>.Parse(System.Xml.Linq.XElement element)
			{
				Bellelin.BTA.Model.T_DisplayNames returnT_DisplayNames = null;
				if (element != null)
				{
					returnT_DisplayNames = new Bellelin.BTA.Model.T_DisplayNames();

					//Elements
					var elements = element.Elements();

					if (elements != null)
					{
						// Elements("DisplayName") yields direct children only, so DisplayName
						// nodes nested deeper are not collected.
						var items = from e in element.Elements("DisplayName") select this.DisplayNameParser.Parse(e);
						if (items != null)
						{
							returnT_DisplayNames.AddRange(items.ToList());
						}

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

				return returnT_DisplayNames;				
		}
	}
}
