/*
 * Builds a T_AiringListv2 from an XML element by handing three child elements to injected parsers
 * and parsing the document version itself. ParentDocumentUpdate, Meta and ProgramScheduleData each
 * go to their own parser, and PipedScheduleDocumentVersion is read as a decimal. Children with
 * other names, or with a namespace in their name, match no case and are skipped.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class AiringList2Parser : ParserBase<XElement, T_AiringListv2>
	{
		private readonly IParser<XElement, T_ParentDocumentUpdate> _ParentDocumentUpdateParser;
		private readonly IParser<XElement, T_EPGMeta> _EpgMetaParser;
		private readonly IParser<XElement, T_ExtendedProgramSchedulev2> _ExtendedProgramSchedulev2Parser;

		/// <summary>
		/// All three parsers are checked here so that Parse can call them without null checks.
		/// </summary>
		public AiringList2Parser(IParser<XElement, T_ParentDocumentUpdate> parentDocumentUpdateParser, IParser<XElement, T_EPGMeta> epgMetaParser, IParser<XElement, T_ExtendedProgramSchedulev2> extendedProgramSchedulev2Parser)
		{
			if (parentDocumentUpdateParser == null) throw new ArgumentNullException(nameof(parentDocumentUpdateParser));
			if (epgMetaParser == null) throw new ArgumentNullException(nameof(epgMetaParser));
			if (extendedProgramSchedulev2Parser == null) throw new ArgumentNullException(nameof(extendedProgramSchedulev2Parser));

			this._ParentDocumentUpdateParser = parentDocumentUpdateParser;
			this._EpgMetaParser = epgMetaParser;
			this._ExtendedProgramSchedulev2Parser = extendedProgramSchedulev2Parser;
		}

		protected override T_AiringListv2 Parse(XElement element)
		{
			T_AiringListv2 result = null;

			if (element != null)
			{
				result = new T_AiringListv2();

				foreach (var element_i in element.Elements())
				{
					switch (element_i.Name.ToString())
					{
						case "ParentDocumentUpdate":
							result.ParentDocumentUpdate = this._ParentDocumentUpdateParser.Parse(element_i);
							break;
						case "PipedScheduleDocumentVersion":
							// InvariantCulture fixes '.' as the decimal separator, so "2.1" gives
							// 2.1 whatever the machine's culture; under a culture that uses '.'
							// for grouping, the same text could otherwise be read as 21.
							result.PipedScheduleDocumentVersion = decimal.Parse(element_i.Value, CultureInfo.InvariantCulture);
							break;
						case "Meta":
							result.Meta = this._EpgMetaParser.Parse(element_i);
							break;
						case "ProgramScheduleData":
							result.ProgramScheduleData = this._ExtendedProgramSchedulev2Parser.Parse(element_i);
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
