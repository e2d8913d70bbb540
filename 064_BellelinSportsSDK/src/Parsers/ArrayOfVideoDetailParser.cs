/*
 * Turns one XML element into an ArrayOfVideoDetail by handing every child named VideoDetail to the
 * injected item parser and adding each result in document order. Other child names and every
 * attribute only reach NotifyUnhandledProperty, so they add nothing to the list. A null element
 * yields null, while an element with no children yields an empty collection.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
	public class ArrayOfVideoDetailParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.ArrayOfVideoDetail>
    {
		private readonly IParser<XElement, Model.FootballEPGRetriever.VideoDetail> _VideoDetailParser;

		public ArrayOfVideoDetailParser(IParser<XElement, Model.FootballEPGRetriever.VideoDetail> videoDetailParser)
		{
			// Rejecting a null item parser here means Parse can call it without a check.
			_VideoDetailParser = videoDetailParser ?? throw new ArgumentNullException(nameof(videoDetailParser));
		}
		protected virtual IParser<XElement, Model.FootballEPGRetriever.VideoDetail> VideoDetailParser { get { return _VideoDetailParser; } }

		public Model.FootballEPGRetriever.ArrayOfVideoDetail Parse(XElement input)
        {
			Model.FootballEPGRetriever.ArrayOfVideoDetail model = null;
			if (input != null)
			{
				model = new Model.FootballEPGRetriever.ArrayOfVideoDetail();
				foreach(XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						case "VideoDetail":
							model.Add(_VideoDetailParser.Parse(element));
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
