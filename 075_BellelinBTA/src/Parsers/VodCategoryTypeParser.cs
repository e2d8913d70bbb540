/*
 * Builds a T_VodCategoryType from one VOD category element. Identifiers, names, URLs and flags are
 * copied from direct children, while details, posters, sort options, rating, extended rating list
 * and client UI layouts are each handed to an injected parser. A null element gives null.
 * Otherwise a category object is returned with absent children left unset, repeated children
 * overwritten by the last one, and unknown children ignored.
 */
using System;
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class VodCategoryTypeParser : ParserBase<XElement, T_VodCategoryType>
  {
        private readonly IParser<XElement, T_VODCategoryDetails> _VODCategoryDetailsParser;
        private readonly IParser<XElement, T_VODCategoryPosters> _VODCategoryPostersParser;
        private readonly IParser<XElement, T_VODCategorySortOptions> _VODCategorySortOptionsParser;
        private readonly IParser<XElement, CategoryRating> _CategoryRatingParser;
        private readonly IParser<XElement, T_ExtendedRatingListEntry> _ExtendedRatingListEntryParser;
        private readonly IParser<XElement, T_ClientUiLayoutList> _ClientUiLayoutListParser;

        /// <summary>
        /// Every one of the six dependencies is checked here, so a missing parser shows up at
        /// construction rather than during a parse.
        /// </summary>
        public VodCategoryTypeParser(IParser<XElement, T_VODCategoryDetails> vodCategoryDetailsParser, IParser<XElement, T_VODCategoryPosters> vodCategoryPostersParser, IParser<XElement, T_VODCategorySortOptions> vodCategorySortOptionsParser, IParser<XElement, CategoryRating> categoryRatingParser, IParser<XElement, T_ExtendedRatingListEntry> extendedRatingListEntryParser, IParser<XElement, T_ClientUiLayoutList> clientUiLayoutListParser)
        {
            _VODCategoryDetailsParser = vodCategoryDetailsParser ?? throw new ArgumentNullException(nameof(vodCategoryDetailsParser));
            _VODCategoryPostersParser = vodCategoryPostersParser ?? throw new ArgumentNullException(nameof(vodCategoryPostersParser));
            _VODCategorySortOptionsParser = vodCategorySortOptionsParser ?? throw new ArgumentNullException(nameof(vodCategorySortOptionsParser));
            _CategoryRatingParser = categoryRatingParser ?? throw new ArgumentNullException(nameof(categoryRatingParser));
            _ExtendedRatingListEntryParser = extendedRatingListEntryParser ?? throw new ArgumentNullException(nameof(extendedRatingListEntryParser));
            _ClientUiLayoutListParser = clientUiLayoutListParser ?? throw new ArgumentNullException(nameof(clientUiLayoutListParser));
        }
    protected override T_VodCategoryType Parse(XElement element)
    {
      T_VodCategoryType vodCategoryType = null;
      if (element != null)
      {
        vodCategoryType = new T_VodCategoryType();
        foreach (var childElement in element.Elements())
        {
          switch (childElement.Name.ToString())
          {
                        case "ExternalCategoryId":
                            vodCategoryType.ExternalCategoryId = childElement.Value;
                            break;
                        case "CategoryName":
                            vodCategoryType.CategoryName = childElement.Value;
                            break;
                        case "ExternalParentId":
                            vodCategoryType.ExternalParentId = childElement.Value;
                            break;
                        case "IsLeaf":
                            // bool.Parse accepts only true or false, in any letter case; other
                            // text such as '0' throws and aborts the whole category.
                            vodCategoryType.IsLeaf = bool.Parse(childElement.Value);
                            break;
                        case "IsHidden":
                            vodCategoryType.IsHidden = bool.Parse(childElement.Value);
                            break;
                        case "CategoryDetails":
                            // CategoryDetails is passed whole; the details parser picks out its
                            // CategoryDetail children.
                            vodCategoryType.CategoryDetails = _VODCategoryDetailsParser.Parse(childElement);
                            break;
                        case "CategoryInteractivityURL":
                            vodCategoryType.CategoryInteractivityUrl = childElement.Value;
                            break;
                        case "CategoryInteractivityHtmlUrl":
                            vodCategoryType.CategoryInteractivityHtmlUrl = childElement.Value;
                            break;
                        case "CategoryPosters":
                            vodCategoryType.CategoryPosters = _VODCategoryPostersParser.Parse(childElement);
                            break;
                        case "SortingOptions":
                            vodCategoryType.SortingOptions = _VODCategorySortOptionsParser.Parse(childElement);
                            break;
                        case "CategoryRating":
                            // The category rating parser reads only the Type and Code attributes
                            // of this element.
                            vodCategoryType.CategoryRating = _CategoryRatingParser.Parse(childElement);
                            break;
                        case "ExtendedRatingList":
                            // The whole ExtendedRatingList element is handed to a parser for a
                            // single T_ExtendedRatingListEntry, so the property holds one entry
                            // object rather than a list.
                            vodCategoryType.ExtendedRatingList = _ExtendedRatingListEntryParser.Parse(childElement);
                            break;
                        case "ClientUiLayouts":
                            // ClientUiLayouts is handed to the list parser, which collects its
                            // Layout children.
                            vodCategoryType.ClientUiLayouts = _ClientUiLayoutListParser.Parse(childElement);
                            break;
                        case "DccName":
                            vodCategoryType.DccName = childElement.Value;
                            break;
                        // Unrecognised children are skipped, including names that differ only in
                        // letter case.
                        default:
                            break;
          }
        }
      }
      return vodCategoryType;
    }

  }
}
