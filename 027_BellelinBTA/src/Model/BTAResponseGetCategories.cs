/*
 * Parses a response with a single category. base.Parse reads the shared content, then the root's
 * Category child goes through the category parser into Category. Category has a private setter, so
 * only Parse assigns it.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class BTAResponseGetCategories : BaseBTAResponse
	{
		public const string PropertyCategory = "Category";

		private readonly IParser<XElement, T_Category> _CategoryParser;

		public BTAResponseGetCategories()
			: this((IStringFilteringParser<XElement, T_GeoLocate>)ParserFactory.GeoLocateParser, ParserFactory.CategoryParser)
		{
		}

		/// <summary>
		/// A null category parser throws ArgumentNullException, so Parse can use the field
		/// unchecked.
		/// </summary>
		protected BTAResponseGetCategories(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_Category> categoryParser)
			: base(geoLocateParser)
		{
			if (null == categoryParser)
			{
				throw new ArgumentNullException("categoryParser");
			}

			_CategoryParser = categoryParser;
		}

		/// <summary>
		/// Exposes the parser chosen at construction to subclasses without letting them replace it.
		/// </summary>
		protected IParser<XElement, T_Category> CategoryParser
		{
			get
			{
				return _CategoryParser;
			}
		}

		[DataMember(Name = PropertyCategory)]
		public T_Category Category
		{
			get;
			private set;
		}

		public override void Parse(System.Xml.Linq.XDocument document)
		{
			base.Parse(document);

			// The document must have a root element, since Root is used without a null check.
			Category = _CategoryParser.Parse(document.Root.Element(PropertyCategory));
		}

		[Obsolete("2018/09/29: ")]
		public BTAResponseGetCategories(XDocument document)
			: base(document)
		{
		}
	}
}
