using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// The parser for the <see cref="Model.FootballEPGRetriever.ArrayOfVideoCategory" />, in the form of the other ArrayOf parsers: a null
    /// root gives null, a root with no "VideoCategory" children an empty list. Each "VideoCategory" child is
    /// handed to the item parser, in document order; other children and the attributes are
    /// skipped. Written for ParserFactory, which builds it around its VideoCategoryParser.
    /// </summary>
    public class ArrayOfVideoCategoryParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.ArrayOfVideoCategory>
    {
        private readonly IParser<XElement, Model.FootballEPGRetriever.VideoCategory> _VideoCategoryParser;

        public ArrayOfVideoCategoryParser(IParser<XElement, Model.FootballEPGRetriever.VideoCategory> videoCategoryParser)
        {
            _VideoCategoryParser = videoCategoryParser ?? throw new ArgumentNullException(nameof(videoCategoryParser));
        }

        protected virtual IParser<XElement, Model.FootballEPGRetriever.VideoCategory> VideoCategoryParser => _VideoCategoryParser;

        public Model.FootballEPGRetriever.ArrayOfVideoCategory Parse(XElement input)
        {
            Model.FootballEPGRetriever.ArrayOfVideoCategory result = null;
            if (input != null)
            {
                result = new Model.FootballEPGRetriever.ArrayOfVideoCategory();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case Model.FootballEPGRetriever.ArrayOfVideoCategory.PropertyListItem:
                            result.Add(_VideoCategoryParser.Parse(element));
                            break;
                    }
                }
            }
            return result;
        }
    }
}
