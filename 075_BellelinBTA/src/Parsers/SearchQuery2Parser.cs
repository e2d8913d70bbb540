/*
 * Parses a search query element whose children are a flat run of Key and Values siblings into a
 * T_SearchQuery2 list of key/value pairs. It cuts the children into groups, starting a new group
 * at each Key after the first. Each group goes to the injected G_KeyValue2 parser, and the results
 * are added in document order.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// SearchQuery2 Class
    /// </summary>
    internal class SearchQuery2Parser : ParserBase<XElement, T_SearchQuery2>
    {
        #region Variables
        /// <summary>
        /// Turns one group of sibling elements into a G_KeyValue2. The constructor throws
        /// ArgumentNullException if it is missing.
        /// </summary>
        private readonly IParser<IEnumerable<XElement>, G_KeyValue2> _KeyValueParser;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchQuery2Parser" /> class.
        /// </summary>
        /// <param name="keyValueParser">
        /// The key value parser.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// </exception>
        public SearchQuery2Parser(IParser<IEnumerable<XElement>, G_KeyValue2> keyValueParser)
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
        protected override T_SearchQuery2 Parse(XElement element)
        {
            T_SearchQuery2 instance = null;

            if (element != null)
            {
                instance = new T_SearchQuery2();

                List<XElement> keyValueList = element.Elements().ToList();
                // With no children no group is built, so an empty query element yields an empty
                // T_SearchQuery2 and the key/value parser is never called.
                if (keyValueList.Any())
                {
                    int keyindex = 0;
                    List<List<XElement>> resultlist = new List<List<XElement>>();
                    List<XElement> list = new List<XElement>();
                    // The first group is registered before the loop, so any elements that come
                    // before the first Key join it. For example, Values, Key, Values forms a
                    // single group of three elements.
                    resultlist.Add(list);
                    bool keyFound = false;
                    while (keyindex < keyValueList.Count)
                    {
                        XElement xElement = keyValueList[keyindex];
                        if (xElement.Name.ToString() == "Key")
                        {
                            // Each Key after the first closes the current group and opens a new
                            // one. For example, Key A, Values 1, Key B, Values 2 gives the groups
                            // [Key A, Values 1] and [Key B, Values 2].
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

                    // Every group goes through the key/value parser here, so an exception it
                    // raises for a malformed group ends the whole parse.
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
