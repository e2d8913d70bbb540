/*
 * Collects every child with a caller-given name under a parent and turns each into a subscribed
 * package type through the injected item parser.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class ItemSubscribedPackageTypesParser : BTAParserBase,
		IStringFilteringParser<XElement, List<T_ItemSubscribedPackageType>>
	{
		private IParser<XElement, T_ItemSubscribedPackageType> _ItemSubscribedPackageTypeParser;

		public ItemSubscribedPackageTypesParser(
			IParser<XElement, T_ItemSubscribedPackageType> itemSubscribedPackageTypeParser)
			: base()
		{
			this._ItemSubscribedPackageTypeParser = itemSubscribedPackageTypeParser
				?? throw new ArgumentNullException("itemSubscribedPackageTypeParser");
		}

		public List<T_ItemSubscribedPackageType> Parse(
			XElement parent,
			string elementName)
		{
			List<T_ItemSubscribedPackageType> list = null;
			if (parent != null)
			{
				// A null parent gives null, while a parent with no matching children gives an
				// empty list; ToList runs the item parser for every match at once, in document
				// order.
				list = parent.Elements(elementName).Select(
					e => _ItemSubscribedPackageTypeParser.Parse(e)).ToList();
			}
			return list;
		}
	}
}
