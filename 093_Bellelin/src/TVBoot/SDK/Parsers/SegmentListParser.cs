/*
 * Collects the text of each direct Segment child into a SegmentList, in document order; null input
 * gives null and other content is ignored.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
	internal class SegmentListParser : ParserBase<XElement, SegmentList>
	{
		protected override SegmentList Parse(XElement element)
		{
			SegmentList result = null;

			if (element != null)
			{
				result = new SegmentList();
				// Value includes nested descendant text, and an empty Segment adds an empty
				// string.
				result.AddRange(element.Elements(@"Segment").Select(e => e.Value));

				foreach (var item in element.Elements())
				{
					var name = item.Name.ToString();

					if (name == @"Segment")
					{
					}
					else
					{
					}
				}

				foreach (var item in element.Attributes())
				{
					var name = item.Name.ToString();
				}
			}

			return result;
		}
	}
}
