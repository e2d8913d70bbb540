/*
 * VodCategoryDetailsParser collects the direct CategoryDetail children of an element. It has the
 * injected VodCategoryDetailParser turn each one into a T_VODCategoryDetail holding a display
 * name, a language type and an integer position. Both parsers return null for a null element.
 */
using System;
using System.Linq;
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class VodCategoryDetailParser : ParserBase<XElement, T_VODCategoryDetail>
  {
    protected override T_VODCategoryDetail Parse(XElement element)
    {
      T_VODCategoryDetail vodCategoryDetail = null;
      if (element != null)
      {
        vodCategoryDetail = new T_VODCategoryDetail();
        foreach (var childElement in element.Elements())
        {
          switch (childElement.Name.ToString())
          {
                        case "DisplayName":
                            vodCategoryDetail.DisplayName = childElement.Value;
                            break;
                        case "LanguageType":
                            vodCategoryDetail.LanguageType = childElement.Value;
                            break;
                        case "Position":
                            // Position must be an integer. int.Parse throws otherwise, and the
                            // exception propagates out of the details parser as well.
                            vodCategoryDetail.Position = int.Parse(childElement.Value);
                            break;
                        default:
                            break;
          }
        }
      }
      return vodCategoryDetail;
    }

  }
  internal class VodCategoryDetailsParser : ParserBase<XElement, T_VODCategoryDetails>
  {
        private readonly IParser<XElement, T_VODCategoryDetail> _VodCategoryDetailParser;
    
    public VodCategoryDetailsParser(IParser<XElement, T_VODCategoryDetail> vodCategoryDetailParser)
    {
                _VodCategoryDetailParser = vodCategoryDetailParser ?? throw new ArgumentNullException(nameof(vodCategoryDetailParser));
    }


    protected override T_VODCategoryDetails Parse(XElement element)
    {
      T_VODCategoryDetails result = null;
      if (element != null)
      {
                // No CategoryDetail children yield an empty collection. Order follows the
                // document, not the Position values.
                result = new T_VODCategoryDetails(element.Elements("CategoryDetail").Select(e => _VodCategoryDetailParser.Parse(e)).ToList());
      }
      return result;
    }

  }
}
