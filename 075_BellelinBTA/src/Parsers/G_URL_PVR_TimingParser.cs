/*
 * Reads three integer timing values from same-named child elements into a timing record, ignoring
 * other children and all attributes.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class G_URL_PVR_TimingParser : BTAParserBase,
		IParser<XElement, G_URL_PVR_Timing>
	{
		/// <summary>
		/// Implemented explicitly, so Parse is reachable only through an IParser&lt;XElement,
		/// G_URL_PVR_Timing&gt; reference, not on the class type.
		/// </summary>
		G_URL_PVR_Timing IParser<XElement, G_URL_PVR_Timing>.Parse(XElement element)
		{
			G_URL_PVR_Timing p = null;
			if (element != null)
			{
				p = new G_URL_PVR_Timing();
				//0..1 int userRecordingStartDeltaMs  userRecordingStartDeltaMs
				//0..1 int userRecordingStopDeltaMs  userRecordingStopDeltaMs
				//0..1 int assetStartDeltaMs  assetStartDeltaMs
				var childEls = element.Elements();
				foreach (var el in childEls)
				{
					switch (el.Name.ToString())
					{
						case "userRecordingStartDeltaMs":
							// int.Parse uses the current culture and throws on empty, fractional
							// or out-of-range text, for example "1.5" or "3000000000".
							p.UserRecordingStartDeltaMs = int.Parse(el.Value);
							break;
						case "userRecordingStopDeltaMs":
							p.UserRecordingStopDeltaMs = int.Parse(el.Value);
							break;
						case "assetStartDeltaMs":
							p.AssetStartDeltaMs = int.Parse(el.Value);
							break;
						default:
							break;
					}
				}

				var attrs = element.Attributes();
			}
			return p;
		}
	}
}
