/*
 * Maps a movie element that has a direct DetailLevel5 child into a G_Movie_DetailLevel5 holding
 * only the DetailLevel5, ExternalID, Title, JPEG and LanguageType text. It returns null when that
 * marker child is missing, which is how a caller tells this level from the others.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class MovieDetailLevel5Parser : BTAParserBase, IParser<XElement, G_Movie_DetailLevel5>
	{
		public G_Movie_DetailLevel5 Parse(XElement parent)
		{
			G_Movie_DetailLevel5 retObj = null;
			if (parent != null && parent.Element("DetailLevel5") != null)
			{
				retObj = new G_Movie_DetailLevel5();
				foreach (var el in parent.Elements())
				{
					switch (el.Name.ToString())
					{
						case "DetailLevel5":
							retObj.DetailLevel5 = (string)el.Value;
							break;
						case "ExternalID":
							retObj.ExternalId = (string)el.Value;
							break;
						case "Title":
							retObj.Title = (string)el.Value;
							break;
						case "JPEG":
							retObj.Jpeg = (string)el.Value;
							break;
						case "LanguageType":
							retObj.LanguageType = (string)el.Value;
							break;
					}
				}
				foreach (var attr in parent.Attributes())
				{
					switch (attr.Name.ToString())
					{
					}
				}
			}
			return retObj;
		}
	}
}
