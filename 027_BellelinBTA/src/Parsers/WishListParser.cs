/*
 * Builds a T_WishList from each direct "WishItem" child, parsed by the injected item parser, plus
 * the "totalWishItems" and "count" attributes. Other children are ignored and a null element gives
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class WishListParser : BTAParserBase, IParser<XElement, T_WishList>
    {
        #region Fields

        private IParser<XElement, T_WishItem> _WishItemParser;

        #endregion


        #region Constructors

        public WishListParser(IParser<XElement, T_WishItem> wishItemParser)
        {
            // The item parser is required; a null argument throws before the object is built.
            _WishItemParser = wishItemParser ?? throw new ArgumentNullException("wishItemParser");
        }
        #endregion


        #region Interface implementations

        public T_WishList Parse(XElement element)
        {
            T_WishList result = null;
            if (element != null)
            {
                result = new T_WishList();
                // Items are added in document order; an exception from any one, such as a
                // non-numeric ID, stops the whole list.
                result.AddRange(
                    element.Elements("WishItem").Select(e => _WishItemParser.Parse(e))
                    );
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "WishItem":
                            break;
                        default:
                            break;
                    }
                }
                foreach (XAttribute a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        case "totalWishItems":
                            // Both numbers are taken from the server as given and neither is
                            // compared with how many WishItem children were parsed, so count="10"
                            // with three items keeps 10.
                            result.TotalWishItems = Int32.Parse(a.Value);
                            break;
                        case "count":
                            // Int32.Parse throws on empty or non-numeric text, so count="" fails
                            // the whole list.
                            result.CountByServer = Int32.Parse(a.Value);
                            break;
                        default:
                            break;
                    }
                }
            }
            return result;
        }
        #endregion
    }
}
