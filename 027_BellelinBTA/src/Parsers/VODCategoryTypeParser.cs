/*
 * Assembles a full VOD category description from an element: plain text children are copied,
 * Boolean and integer children are parsed, and six nested children are handed to injected parsers
 * for details, posters, sorting options, rating, extended rating list and client UI layouts. Each
 * child is matched by its exact name, so the order of children does not matter, and a repeated
 * child overwrites the earlier value. Attributes are not read, and a null element yields null.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class VODCategoryTypeParser : BTAParserBase, IParser<XElement, T_VODCategoryType>
    {
        #region Fields

        /// <summary>
        /// The six parser fields are set once in the constructor, each required non-null, and only
        /// read afterwards.
        /// </summary>
        private IParser<XElement, T_VODCategoryDetails> _VODCategoryDetailsParser;
        private IParser<XElement, T_VODCategoryPosters> _VODCategoryPostersParser;
        private IParser<XElement, T_VODCategorySortOptions> _VODCategorySortOptionsParser;
        private IParser<XElement, CategoryRating> _CategoryRatingParser;
        private IParser<XElement, T_ExtendedRatingListEntry> _ExtendedRatingListEntryParser;
        private IParser<XElement, T_ClientUiLayoutList> _ClientUiLayoutListParser;

        #endregion


        #region Constructors

        /// <summary>
        /// Arguments are checked in parameter order, so with several nulls the exception names the
        /// first one.
        /// </summary>
        public VODCategoryTypeParser(IParser<XElement, T_VODCategoryDetails> vodCategoryDetailsParser,
            IParser<XElement, T_VODCategoryPosters> vodCategoryPostersParser,
            IParser<XElement, T_VODCategorySortOptions> vodCategorySortOptionsParser,
            IParser<XElement, CategoryRating> categoryRatingParser,
            IParser<XElement, T_ExtendedRatingListEntry> extendedRatingListEntryParser,
            IParser<XElement, T_ClientUiLayoutList> clientUiLayoutListParser)
        {
            _VODCategoryDetailsParser = vodCategoryDetailsParser ?? throw new ArgumentNullException("vodCategoryDetailsParser");
            _VODCategoryPostersParser = vodCategoryPostersParser ?? throw new ArgumentNullException("vodCategoryPostersParser");
            _VODCategorySortOptionsParser = vodCategorySortOptionsParser ?? throw new ArgumentNullException("vodCategorySortOptionsParser");
            _CategoryRatingParser = categoryRatingParser ?? throw new ArgumentNullException("categoryRatingParser");
            _ExtendedRatingListEntryParser = extendedRatingListEntryParser ?? throw new ArgumentNullException("extendedRatingListEntryParser");
            _ClientUiLayoutListParser = clientUiLayoutListParser ?? throw new ArgumentNullException("clientUiLayoutListParser");
        }
        #endregion


        #region Interface implementations

        /// <summary>
        /// A child absent from the element leaves the matching property at whatever the
        /// T_VODCategoryType constructor set.
        /// </summary>
        public T_VODCategoryType Parse(XElement element)
        {
            T_VODCategoryType result = null;
            if (element != null)
            {
                result = new T_VODCategoryType();
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "ExternalCategoryId":
                            result.ExternalCategoryId = e.Value;
                            break;
                        case "CategoryName":
                            result.CategoryName = e.Value;
                            break;
                        case "ExternalParentId":
                            result.ExternalParentId = e.Value;
                            break;
                        case "IsLeaf":
                            // Boolean.Parse throws FormatException for text other than "true" or
                            // "false" in any case, so "<IsLeaf>1</IsLeaf>" aborts the whole parse.
                            result.IsLeaf = Boolean.Parse(e.Value);
                            break;
                        case "IsHidden":
                            result.IsHidden = Boolean.Parse(e.Value);
                            break;
                        case "CategoryDetails":
                            // The nested parser receives the whole CategoryDetails element and
                            // reads its own "CategoryDetail" children.
                            result.CategoryDetails = _VODCategoryDetailsParser.Parse(e);
                            break;
                        // The XML name is "CategoryInteractivityURL" in capitals while the
                        // property uses "Url"; the case label must keep the XML spelling.
                        case "CategoryInteractivityURL":
                            result.CategoryInteractivityUrl = e.Value;
                            break;
                        case "CategoryInteractivityHtmlUrl":
                            result.CategoryInteractivityHtmlUrl = e.Value;
                            break;
                        case "CategoryPosters":
                            result.CategoryPosters = _VODCategoryPostersParser.Parse(e);
                            break;
                        case "SortingOptions":
                            result.SortingOptions = _VODCategorySortOptionsParser.Parse(e);
                            break;
                        case "CategoryRating":
                            result.CategoryRating = _CategoryRatingParser.Parse(e);
                            break;
                        case "ExtendedRatingList":
                            // A single ExtendedRatingList element is turned into one
                            // T_ExtendedRatingListEntry by the injected parser.
                            result.ExtendedRatingList = _ExtendedRatingListEntryParser.Parse(e);
                            break;
                        case "ClientUiLayouts":
                            result.ClientUiLayouts = _ClientUiLayoutListParser.Parse(e);
                            break;
                        case "DccTypeId":
                            // An empty element gives null instead of throwing: "<DccTypeId/>" has
                            // Value "" and yields null, while "<DccTypeId>12</DccTypeId>" yields
                            // 12; non-numeric text such as "x" still throws from Int32.Parse.
                            result.DccTypeId = !String.IsNullOrEmpty(e.Value) ? (int?)Int32.Parse(e.Value) : default(int?);
                            break;
                        default:
                            break;
                    }
                }
                foreach (XAttribute a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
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
