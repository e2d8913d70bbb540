/*
 * Reads a response that holds a parent document update and a list of available EPGs. Parse runs
 * base.Parse on the document, then looks up the ParentDocumentUpdate and AvailableEPGList children
 * of the root. It feeds each child to its own parser and stores the results in the matching
 * properties. Parsers come from ParserFactory by default, or from a subclass through the protected
 * constructor.
 */
using System;
using Bellelin.BTA.Parsers;
using System.Xml;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
	public class BTAResponseCheckAvailableEPG : BaseBTAResponse
	{
		private const string PropertyParentDocumentUpdate = "ParentDocumentUpdate";

		private const string PropertyAvailableEPGList = "AvailableEPGList";

		private const string PropertyPipedScheduleDocumentVersion = "PipedScheduleDocumentVersion";

		private IParser<XElement, T_ParentDocumentUpdate> _ParentDocumentUpdateParser;

		private IParser<XElement, T_AvailableEPGList> _AvailableEPGListParser;

		public BTAResponseCheckAvailableEPG()
			: base()
		{
			this._ParentDocumentUpdateParser = ParserFactory.ParentDocumentUpdateParser;
			this._AvailableEPGListParser = ParserFactory.AvailableEPGListParser;
		}

		/// <summary>
		/// Each parser is checked up front, and a null one throws ArgumentNullException with that
		/// parameter's name, so Parse can call the parsers without further checks.
		/// </summary>
		protected BTAResponseCheckAvailableEPG(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_ParentDocumentUpdate> parentDocumentUpdateParser, IParser<XElement, T_AvailableEPGList> availableEPGListParser)
			: base(geoLocateParser)
		{
			if (null == parentDocumentUpdateParser)
			{
				throw new ArgumentNullException("parentDocumentUpdateParser");
			}
			if (null == availableEPGListParser)
			{
				throw new ArgumentNullException("availableEPGListParser");
			}

			this._ParentDocumentUpdateParser = parentDocumentUpdateParser;
			this._AvailableEPGListParser = availableEPGListParser;
		}

		public T_ParentDocumentUpdate ParentDocumentUpdate
		{
			get;
			private set;
		}

		public decimal? PipedScheduleDocumentVersion
		{
			get;
			set;
		}

		public T_AvailableEPGList AvailableEPGList
		{
			get;
			set;
		}
		
		public override void Parse(System.Xml.Linq.XDocument document)
		{
			base.Parse(document);

			// Root is dereferenced with no null check, so the document must have a root element. A
			// missing child element reaches its parser as null.
			ParentDocumentUpdate = this._ParentDocumentUpdateParser.Parse(document.Root.Element(PropertyParentDocumentUpdate));
			AvailableEPGList = this._AvailableEPGListParser.Parse(document.Root.Element(PropertyAvailableEPGList));
		}

		[Obsolete("2018/09/29: ")]
		public BTAResponseCheckAvailableEPG(XDocument document)
			: base(document)
		{
		}
	}
}
