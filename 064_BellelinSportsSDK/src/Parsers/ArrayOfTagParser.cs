using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// The parser for the <see cref="Model.News.ArrayOfTag" />, in the form of the other ArrayOf parsers: a null
    /// root gives null, a root with no "Tag" children an empty list. Each "Tag" child is
    /// handed to the item parser, in document order; other children and the attributes are
    /// skipped. Written for ParserFactory, which builds it around its TagParser.
    /// </summary>
    public class ArrayOfTagParser : BaseParser, IParser<XElement, Model.News.ArrayOfTag>
    {
        private readonly IParser<XElement, Model.News.Tag> _TagParser;

        public ArrayOfTagParser(IParser<XElement, Model.News.Tag> tagParser)
        {
            _TagParser = tagParser ?? throw new ArgumentNullException(nameof(tagParser));
        }

        protected virtual IParser<XElement, Model.News.Tag> TagParser => _TagParser;

        public Model.News.ArrayOfTag Parse(XElement input)
        {
            Model.News.ArrayOfTag result = null;
            if (input != null)
            {
                result = new Model.News.ArrayOfTag();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case Model.News.ArrayOfTag.PropertyListItem:
                            result.Add(_TagParser.Parse(element));
                            break;
                    }
                }
            }
            return result;
        }
    }
}
