/*
 * Collects the direct Param children of an element into a T_QueryParameters, each read by the
 * injected parameter parser, in document order. Null in gives null out.
 */
namespace Bellelin.BTA.Parsers
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using Model;

    internal class QueryParametersParser : ParserBase<XElement, T_QueryParameters>
    {
        private readonly IParser<XElement, T_QueryParameter> _QueryParameterParser;

        public QueryParametersParser(IParser<XElement, T_QueryParameter> queryParameterParser)
        {
            // ArgumentNullException is thrown here if no parameter parser is supplied.
            _QueryParameterParser = queryParameterParser ?? throw new ArgumentNullException(nameof(queryParameterParser));
        }

        protected override T_QueryParameters Parse(XElement element)
        {
            T_QueryParameters parsed = null;
            if (element != null)
            {
                // Zero Param children gives an empty collection. A child named param in lower case
                // is not matched.
                parsed = new T_QueryParameters(element.Elements("Param").Select(e => _QueryParameterParser.Parse(e)).ToList());
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "Param":
                            // Param children were consumed above; any other child is ignored.
                            continue;
                    }
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                    }
                }
            }
            return parsed;
        }
    }
}
