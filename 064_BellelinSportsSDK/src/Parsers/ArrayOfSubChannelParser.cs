using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// The parser for the <see cref="Model.News.ArrayOfSubChannel" />, in the form of the other ArrayOf parsers: a null
    /// root gives null, a root with no "SubChannel" children an empty list. Each "SubChannel" child is
    /// handed to the item parser, in document order; other children and the attributes are
    /// skipped. Written for ParserFactory, which builds it around its SubChannelParser.
    /// </summary>
    public class ArrayOfSubChannelParser : BaseParser, IParser<XElement, Model.News.ArrayOfSubChannel>
    {
        private readonly IParser<XElement, Model.News.SubChannel> _SubChannelParser;

        public ArrayOfSubChannelParser(IParser<XElement, Model.News.SubChannel> subChannelParser)
        {
            _SubChannelParser = subChannelParser ?? throw new ArgumentNullException(nameof(subChannelParser));
        }

        protected virtual IParser<XElement, Model.News.SubChannel> SubChannelParser => _SubChannelParser;

        public Model.News.ArrayOfSubChannel Parse(XElement input)
        {
            Model.News.ArrayOfSubChannel result = null;
            if (input != null)
            {
                result = new Model.News.ArrayOfSubChannel();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case Model.News.ArrayOfSubChannel.PropertyListItem:
                            result.Add(_SubChannelParser.Parse(element));
                            break;
                    }
                }
            }
            return result;
        }
    }
}
