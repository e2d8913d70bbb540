/*
 * Produces an ArrayOfVideoType from an XML element, passing every VideoType child to the injected
 * parser and adding the parsed items in document order. Children with other names, and all
 * attributes since none are recognised, are only reported through NotifyUnhandledProperty. A null
 * element gives back null instead of an empty collection.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
	public class ArrayOfVideoTypeParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.ArrayOfVideoType>
    {
		private readonly IParser<XElement, Model.FootballEPGRetriever.VideoType> _VideoTypeParser;

		public ArrayOfVideoTypeParser(IParser<XElement, Model.FootballEPGRetriever.VideoType> videoTypeParser)
		{
			_VideoTypeParser = videoTypeParser ?? throw new ArgumentNullException(nameof(videoTypeParser));
		}
		protected virtual IParser<XElement, Model.FootballEPGRetriever.VideoType> VideoTypeParser { get { return _VideoTypeParser; } }

		public Model.FootballEPGRetriever.ArrayOfVideoType Parse(XElement input)
        {
			Model.FootballEPGRetriever.ArrayOfVideoType model = null;
			if (input != null)
			{
				model = new Model.FootballEPGRetriever.ArrayOfVideoType();
				foreach(XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						case "VideoType":
							// Element names are matched on LocalName, so a namespace prefix on
							// VideoType does not stop the match.
							model.Add(_VideoTypeParser.Parse(element));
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
