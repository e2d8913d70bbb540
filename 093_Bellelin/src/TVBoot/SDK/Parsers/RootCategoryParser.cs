/*
 * Builds a RootCategory from XML. A Segments child is parsed by the injected segment list parser
 * and the Id attribute is copied; other content is ignored.
 */
using System;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
	internal class RootCategoryParser : ParserBase<XElement, RootCategory>
	{
		private readonly IParser<XElement, SegmentList> _SegmentListParser;

		public RootCategoryParser(IParser<XElement, SegmentList> segmentListParser)
		{
			_SegmentListParser = segmentListParser ?? throw new ArgumentNullException(nameof(segmentListParser));
		}

		protected override RootCategory Parse(XElement input)
		{
			if (input == null)
				return null;

			var result = new RootCategory();

			foreach (var item in input.Elements())
			{
				var name = item.Name.ToString();

				if (name == @"Segments")
				{
					// When there are several Segments children only the last is kept; with none,
					// Segments stays unset.
					result.Segments = _SegmentListParser.Parse(item);
				}
				else
				{

				}
			}

			foreach (var item in input.Attributes())
			{
				var name = item.Name.ToString();

				if (name == @"Id")
				{
					// Id is stored as the raw attribute text, without trimming or validation.
					result.Id = item.Value;
				}
			}

			return result;
		}
	}
}
