/*
 * Maps a media type profile element into a T_MediaTypeProfile: most child elements are copied as
 * text, some are parsed as numbers or booleans, and two are looked up in the static value tables
 * of T_VQR and T_MTPServiceType. Repeated bitrate children are collected into a list first, and
 * the id attribute is converted to MTPExternalId.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;
using System.Linq;
using System.Globalization;

namespace Bellelin.BTA.Parsers
{
	internal class MediaTypeProfileParser : ParserBase<System.Xml.Linq.XElement, Bellelin.BTA.Model.T_MediaTypeProfile>
	{
		protected override Bellelin.BTA.Model.T_MediaTypeProfile Parse(XElement element)
		{
            Bellelin.BTA.Model.T_MediaTypeProfile result = null;
			if(element != null)
			{
				// Each bitrate child contributes one entry in document order, so
				// <bitrate>800</bitrate><bitrate>1500</bitrate> gives [800, 1500]; none gives an
				// empty list.
				result = new Bellelin.BTA.Model.T_MediaTypeProfile()
				{
					BitRates = element.Elements("bitrate").Select(e => int.Parse(e.Value)).ToList()
				};
				
				foreach(var childElement in element.Elements())
				{
					switch(childElement.Name.ToString())
					{
						case "audioCodec":
					{
						result.AudioCodec = childElement.Value;
							break;
					}
						case "videoCodec":
					{
						result.VideoCodec = childElement.Value;
							break;
					}
						case "resolution":
					{
						result.Resolution = childElement.Value;
							break;
					}
						case "frameRate":
					{
						// Invariant culture makes "29.97" read as 29.97 whatever the machine's
						// culture.
						result.FrameRate = float.Parse(childElement.Value, CultureInfo.InvariantCulture);
							break;
					}
						case "container":
					{
						result.Container = childElement.Value;
							break;
					}
						case "transport":
					{
						result.Transport = childElement.Value;
							break;
					}
						case "encryption":
					{
						result.Encryption = childElement.Value;
							break;
					}
						case "active":
					{
						// bool.Parse accepts "true" or "False" in any letter case but throws on
						// "1" or "yes".
						result.IsActive = bool.Parse(childElement.Value);
							break;
					}
						case "hdProfile":
					{
						result.IsHdProfile = bool.Parse(childElement.Value);
							break;
					}
						case "Is3D":
					{
						result.Is3D = bool.Parse(childElement.Value);
							break;
					}
						case "MIMEType":
					{
						result.MimeType = childElement.Value;
							break;
					}
						case "DRMSystemExternalIDs":
					{
						result.DrmSystemExternalIds = childElement.Value;
							break;
					}
						case "BEPDeviceTypeExternalIDs":
					{
						result.BepDeviceTypeExternalIds = childElement.Value;
							break;
					}
						case "priority":
					{
						result.Priority = childElement.Value;
							break;
					}
						case "windowing":
					{
						result.Windowing = bool.Parse(childElement.Value);
							break;
					}
						case "MCP":
					{
						// First throws InvalidOperationException when no entry in T_VQR.Values has
						// a matching Value, so an unknown MCP code aborts parsing; the string
						// comparison is exact and case-sensitive.
						result.Mcp = T_VQR.Values.First(v => v.Value == childElement.Value);
							break;
					}
						case "MTPServiceType":
					{
						result.MtpServiceType = T_MTPServiceType.Values.First(v => v.Value == childElement.Value);
							break;
					}
						// Bitrates are already taken by the list built at construction, so nothing
						// is set here.
						case "bitrate":
					{
							break;
					}
					}
				}
				
				foreach(var attribute in element.Attributes())
				{
					switch(attribute.Name.ToString())
					{
						case "id":
					{
						// The cast depends on a conversion from string declared by MTPExternalId.
						result.Id = (MTPExternalId)attribute.Value;
							break;
					}
					}
				}
			}
			
			return result;
		}
	}
}
