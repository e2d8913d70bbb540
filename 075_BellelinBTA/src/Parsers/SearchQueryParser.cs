/*
 * Parses a search query element made of alternating Key and Values children into a T_SearchQuery
 * list of G_KeyValue pairs. The children are split into groups that each begin at a Key, except
 * that the first group also takes anything before the first Key. Each group is then parsed by the
 * injected key/value parser and appended in order.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// SearchQuery Class
    /// </summary>
    internal class SearchQueryParser : ParserBase<XElement, T_SearchQuery>
    {
        #region Variables
        /// <summary>
        /// Parser for one group of sibling elements. It is required by the constructor.
        /// </summary>
        private readonly IParser<IEnumerable<XElement>, G_KeyValue> _KeyValueParser;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchQueryParser" /> class.
        /// </summary>
        /// <param name="keyValueParser">
        /// The key value parser.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// </exception>
        public SearchQueryParser(IParser<IEnumerable<XElement>, G_KeyValue> keyValueParser)
        {
            _KeyValueParser = keyValueParser ?? throw new ArgumentNullException(nameof(keyValueParser));
        }
        #endregion

        #region ParserBase Implementation
        /// <summary>
        /// Parses the specified element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        protected override T_SearchQuery Parse(XElement element)
        {
            T_SearchQuery instance = null;

            if (element != null)
            {
                instance = new T_SearchQuery();

                List<XElement> keyValueList = element.Elements().ToList();
                // An element with no children skips the grouping and returns an empty
                // T_SearchQuery.
                if (keyValueList.Any())
                {
                    int keyindex = 0;
                    List<List<XElement>> resultlist = new List<List<XElement>>();
                    List<XElement> list = new List<XElement>();
                    // The opening group exists before any element is seen, so it is the one that
                    // receives the first Key. Without it, children before the first Key would have
                    // no group to join.
                    resultlist.Add(list);
                    bool keyFound = false;
                    while (keyindex < keyValueList.Count)
                    {
                        XElement xElement = keyValueList[keyindex];
                        if (xElement.Name.ToString() == "Key")
                        {
                            // A repeated Key starts a fresh group. For example, Key, Values, Key,
                            // Values, Values gives two groups, the second holding three elements.
                            if (keyFound)
                            {
                                list = new List<XElement>(new XElement[] { xElement });
                                resultlist.Add(list);
                            }
                            else
                            {
                                keyFound = true;
                                list.Add(xElement);
                            }
                        }
                        else
                        {
                            list.Add(xElement);
                        }
                        keyindex++;
                    }

                    // Any exception the key/value parser throws for a group propagates out of this
                    // method.
                    instance.AddRange(resultlist.Select(elList => _KeyValueParser.Parse(elList)));
                }
                foreach (var xAttribute in element.Attributes())
                {
                    var attName = xAttribute.Name.ToString();

                }
            }

            return instance;
        }
        #endregion
    }
}
