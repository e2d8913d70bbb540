/*
 * Fills a WebAccessPackage from two attributes, the numeric "id" and the text "ExternalID". Child
 * elements are ignored and a null element yields null.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class WebAccessPackageParser : BTAParserBase, IParser<XElement, WebAccessPackage>
    {
        #region Constructors

        #endregion


        #region Interface implementations

        public WebAccessPackage Parse(XElement element)
        {
            WebAccessPackage result = null;
            if (element != null)
            {
                result = new WebAccessPackage();
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
                foreach (XAttribute a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        case "id":
                            // Int32.Parse throws for empty, non-numeric or out-of-range values
                            // such as "2147483648".
                            result.Id = Int32.Parse(a.Value);
                            break;
                        case "ExternalID":
                            // Matching is case-sensitive, so an attribute spelled "ExternalId"
                            // would be ignored.
                            result.ExternalId = a.Value;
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
