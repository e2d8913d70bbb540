/*
 * Builds an ArrayOfVideo from an XML element: each Video child is parsed by the injected Video
 * parser and appended in the order it appears. Unknown children and all attributes are reported
 * through NotifyUnhandledProperty and skipped. Null input returns null, and a childless element
 * returns an empty ArrayOfVideo.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
	public class ArrayOfVideoParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.ArrayOfVideo>
    {
		private readonly IParser<XElement, Model.FootballEPGRetriever.Video> _VideoParser;

		public ArrayOfVideoParser(IParser<XElement, Model.FootballEPGRetriever.Video> videoParser)
		{
			// A missing Video parser fails at construction with ArgumentNullException instead of
			// later inside Parse.
			_VideoParser = videoParser ?? throw new ArgumentNullException(nameof(videoParser));
		}
		protected virtual IParser<XElement, Model.FootballEPGRetriever.Video> VideoParser { get { return _VideoParser; } }

		public Model.FootballEPGRetriever.ArrayOfVideo Parse(XElement input)
        {
			Model.FootballEPGRetriever.ArrayOfVideo model = null;
			if (input != null)
			{
				model = new Model.FootballEPGRetriever.ArrayOfVideo();
				foreach(XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						case "Video":
							model.Add(_VideoParser.Parse(element));
							break;
						default:
							NotifyUnhandledProperty(model, nameof(model), element.Name.LocalName);
							break;
					}
				}
				foreach(XAttribute attribute in input.Attributes())
				{
					switch (attribute.Name.LocalName)
					{
						//No known attributes available
						default:
							NotifyUnhandledProperty(model, nameof(model), attribute.Name.LocalName);
							break;
					}
				}
			}
			return model;
		}
	}
}
