/*
 * Turns an element into a VODPackageList of integers, one per direct VODPackage child, in document
 * order. Null in gives null out.
 */
namespace Bellelin.BTA.Parsers
{
    using System.Linq;
    using System.Xml.Linq;
    using Model;

    internal class VodPackageListParser : ParserBase<XElement, VODPackageList>
    {
        protected override VODPackageList Parse(XElement element)
        {
            VODPackageList parsed = null;
            if (element != null)
            {
                // Each child's text is parsed as an int, so "12" becomes 12. Empty or non-numeric
                // text throws FormatException, and the list is not built.
                parsed = new VODPackageList(element.Elements("VODPackage").Select(e => int.Parse(e.Value)).ToList());
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "VODPackage":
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
