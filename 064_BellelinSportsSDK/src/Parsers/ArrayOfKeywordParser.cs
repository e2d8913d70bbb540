using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// The parser for the <see cref="Model.News.ArrayOfKeyword" />, in the form of the other ArrayOf parsers: a null
    /// root gives null, a root with no "Keyword" children an empty list. Each "Keyword" child is
    /// handed to the item parser, in document order; other children and the attributes are
    /// skipped. Written for ParserFactory, which builds it around its KeywordParser.
    /// </summary>
    public class ArrayOfKeywordParser : BaseParser, IParser<XElement, Model.News.ArrayOfKeyword>
    {
        private readonly IParser<XElement, Model.News.Keyword> _KeywordParser;

        public ArrayOfKeywordParser(IParser<XElement, Model.News.Keyword> keywordParser)
        {
            _KeywordParser = keywordParser ?? throw new ArgumentNullException(nameof(keywordParser));
        }

        protected virtual IParser<XElement, Model.News.Keyword> KeywordParser => _KeywordParser;

        public Model.News.ArrayOfKeyword Parse(XElement input)
        {
            Model.News.ArrayOfKeyword result = null;
            if (input != null)
            {
                result = new Model.News.ArrayOfKeyword();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case Model.News.ArrayOfKeyword.PropertyListItem:
                            result.Add(_KeywordParser.Parse(element));
                            break;
                    }
                }
            }
            return result;
        }
    }
}
