/*
 * Builds a T_ExtendedRatingListEntry from the ExtendedRating children of an element, each parsed
 * by the injected rating parser and passed to the constructor as a list in document order. A null
 * element yields null.
 */
using System;
using Bellelin.BTA.Model;
using System.Xml.Linq;
using System.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class ExtendedRatingListEntryParser : ParserBase<System.Xml.Linq.XElement, Bellelin.BTA.Model.T_ExtendedRatingListEntry>
	{
		private readonly IParser<XElement, OCITypesCommonExtendedRating> _OCITypesCommonExtendedRatingParser;
		
		/// <summary>
		/// A null rating parser throws ArgumentNullException here at construction rather than
		/// failing later during Parse.
		/// </summary>
		public ExtendedRatingListEntryParser(IParser<XElement, OCITypesCommonExtendedRating> ociTypesCommonExtendedRatingParser)
		{
			_OCITypesCommonExtendedRatingParser = ociTypesCommonExtendedRatingParser ?? throw new ArgumentNullException("ociTypesCommonExtendedRatingParser");
		}

		protected override Bellelin.BTA.Model.T_ExtendedRatingListEntry Parse(XElement element)
		{
            Bellelin.BTA.Model.T_ExtendedRatingListEntry result = null;
			if(element != null)
			{
                result = new Bellelin.BTA.Model.T_ExtendedRatingListEntry(
element.Elements("ExtendedRating").Select(e =>
_OCITypesCommonExtendedRatingParser.Parse(e)).ToList()
				);
				
				foreach(var childElement in element.Elements())
				{
					switch(childElement.Name.ToString())
					{
						// ExtendedRating children were already consumed when the list was built
						// above, so this case takes no further action.
						case "ExtendedRating":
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
