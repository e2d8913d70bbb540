using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// The parser for the <see cref="Model.News.ArrayOfLink" />, in the form of the other ArrayOf parsers: a null
    /// root gives null, a root with no "Link" children an empty list. Each "Link" child is
    /// handed to the item parser, in document order; other children and the attributes are
    /// skipped. Written for ParserFactory, which builds it around its LinkParser.
    /// </summary>
    public class ArrayOfLinkParser : BaseParser, IParser<XElement, Model.News.ArrayOfLink>
    {
        private readonly IParser<XElement, Model.News.Link> _LinkParser;

        public ArrayOfLinkParser(IParser<XElement, Model.News.Link> linkParser)
        {
            _LinkParser = linkParser ?? throw new ArgumentNullException(nameof(linkParser));
        }

        protected virtual IParser<XElement, Model.News.Link> LinkParser => _LinkParser;

        public Model.News.ArrayOfLink Parse(XElement input)
        {
            Model.News.ArrayOfLink result = null;
            if (input != null)
            {
                result = new Model.News.ArrayOfLink();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case Model.News.ArrayOfLink.PropertyListItem:
                            result.Add(_LinkParser.Parse(element));
                            break;
                    }
                }
            }
            return result;
        }
    }
}
