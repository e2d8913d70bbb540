using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// The parser for the <see cref="Model.News.ArrayOfVideo" />, in the form of the other ArrayOf parsers: a null
    /// root gives null, a root with no "Video" children an empty list. Each "Video" child is
    /// handed to the item parser, in document order; other children and the attributes are
    /// skipped. Written for ParserFactory, which builds it around its NewsVideoParser.
    /// </summary>
    public class ArrayOfNewsVideoParser : BaseParser, IParser<XElement, Model.News.ArrayOfVideo>
    {
        private readonly IParser<XElement, Model.News.Video> _NewsVideoParser;

        public ArrayOfNewsVideoParser(IParser<XElement, Model.News.Video> newsVideoParser)
        {
            _NewsVideoParser = newsVideoParser ?? throw new ArgumentNullException(nameof(newsVideoParser));
        }

        protected virtual IParser<XElement, Model.News.Video> NewsVideoParser => _NewsVideoParser;

        public Model.News.ArrayOfVideo Parse(XElement input)
        {
            Model.News.ArrayOfVideo result = null;
            if (input != null)
            {
                result = new Model.News.ArrayOfVideo();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case Model.News.ArrayOfVideo.PropertyListItem:
                            result.Add(_NewsVideoParser.Parse(element));
                            break;
                    }
                }
            }
            return result;
        }
    }
}
