/*
 * Builds a T_QueryParameters collection by passing every Param child of the given element to the
 * injected single-parameter parser, in document order. The result is null only for a null element;
 * an element without Param children yields an empty collection.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class QueryParametersParser : BTAParserBase, IParser<XElement, T_QueryParameters>
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards, because the constructor rejects a
        /// null parser.
        /// </summary>
        private IParser<XElement, T_QueryParameter> _QueryParameterParser;

        public QueryParametersParser(IParser<XElement, T_QueryParameter> queryParameterParser)
        {
            _QueryParameterParser = queryParameterParser ?? throw new ArgumentNullException(nameof(queryParameterParser));
        }
        #region parser implementation

        /// <summary>
        /// Explicit implementation: callers must hold the object as IParser&lt;XElement,
        /// T_QueryParameters&gt; to invoke it.
        /// </summary>
        T_QueryParameters IParser<XElement, T_QueryParameters>.Parse(XElement element)
        {
            T_QueryParameters response = null;
            if (element != null)
            {
                response = new T_QueryParameters();
                response.AddRange(element.Elements("Param").Select(e => _QueryParameterParser.Parse(e)));
                foreach (var e in element.Elements())
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                    }
                }
                foreach (var attr in element.Attributes())
                {
                    var name = attr.Name.ToString();
                    switch (name)
                    {

                    }
                }
            }
            return response;
        }
        #endregion
    }
}
