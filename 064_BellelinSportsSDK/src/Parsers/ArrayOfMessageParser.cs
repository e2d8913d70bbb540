using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// The parser for the <see cref="Model.News.ArrayOfMessage" />, in the form of the other ArrayOf parsers: a null
    /// root gives null, a root with no "Message" children an empty list. Each "Message" child is
    /// handed to the item parser, in document order; other children and the attributes are
    /// skipped. Written for ParserFactory, which builds it around its MessageParser.
    /// </summary>
    public class ArrayOfMessageParser : BaseParser, IParser<XElement, Model.News.ArrayOfMessage>
    {
        private readonly IParser<XElement, Model.News.Message> _MessageParser;

        public ArrayOfMessageParser(IParser<XElement, Model.News.Message> messageParser)
        {
            _MessageParser = messageParser ?? throw new ArgumentNullException(nameof(messageParser));
        }

        protected virtual IParser<XElement, Model.News.Message> MessageParser => _MessageParser;

        public Model.News.ArrayOfMessage Parse(XElement input)
        {
            Model.News.ArrayOfMessage result = null;
            if (input != null)
            {
                result = new Model.News.ArrayOfMessage();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case Model.News.ArrayOfMessage.PropertyListItem:
                            result.Add(_MessageParser.Parse(element));
                            break;
                    }
                }
            }
            return result;
        }
    }
}
