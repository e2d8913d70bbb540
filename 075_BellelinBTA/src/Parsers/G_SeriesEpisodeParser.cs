/*
 * Reads the UserSeriesID and ProgRefNo children of an element into a G_SeriesEpisode, wrapping the
 * series ID in T_UserSeriesID and keeping the reference number as plain text. Attributes are not
 * read, and a null element gives null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class G_SeriesEpisodeParser : ParserBase<XElement, G_SeriesEpisode>
	{
		protected override G_SeriesEpisode Parse(XElement element)
		{
			G_SeriesEpisode res = null;
			if (element != null)
			{
				res = new G_SeriesEpisode();

				foreach (var el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "UserSeriesID":
							res.UserSeriesId = new T_UserSeriesID(el.Value);
							break;
						case "ProgRefNo":
							res.ProgramReferenceNumber = el.Value;
							break;
					}
				}
			}

			return res;
		}
	}
}
