/*
 * Builds a T_SimilarList from a list element, turning each Similar child into an entry through the
 * injected parser and recording the element's count attribute. A null element gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using SELTEREL.JSON;

namespace Bellelin.BTA.Parsers
{
    internal class SimilarListParser : ParserBase<XElement, T_SimilarList>
    {
        #region MEMBERS       
        private readonly IParser<XElement, T_SimilarList.Similar> _SimilarParser;
        #endregion

      #region CONSTRUCTOR
        public SimilarListParser(IParser<XElement, T_SimilarList.Similar> similarParser)
        {
            this._SimilarParser = similarParser ?? throw new ArgumentNullException(nameof(similarParser));
        }
        #endregion

        #region methods
        protected override T_SimilarList Parse(XElement element)
        {
            T_SimilarList result = null;

            if (element != null)
            {
                // Only direct children named exactly Similar are parsed, in document order. ToList
                // forces each child parse now, so an error in any entry surfaces before the count
                // attribute is read.
                result = new T_SimilarList(element.Elements("Similar").Select(e => this._SimilarParser.Parse(e)).ToList());

                foreach (XElement item in element.Elements())
                {
                    switch (item.Name.ToString())
                    {
                        case "Similar":
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "count":
                            // The attribute is stored as sent and is not compared with the number
                            // of parsed entries. A non-integer value makes int.Parse throw.
                            result.CountByServer = int.Parse(attribute.Value);
                            break;
                    }
                }
            }

            return result;
        }
        #endregion
    }
}
