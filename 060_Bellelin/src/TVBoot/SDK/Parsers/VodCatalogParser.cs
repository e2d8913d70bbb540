/*
 * Builds a VODCatalog from an element, handing its RootCategories child to the injected
 * RootCategoryList parser; null input yields null. Other child elements and all attributes are
 * ignored without any Notify.Debug report, unlike the list and category parsers.
 */
using System;
using System.Xml.Linq;
using Bellelin.Core.Lib.IO;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    public class VodCatalogParser
        : ParserBase, IParser<XElement, VODCatalog>
    {
        public const string ELEMENTNAME_ROOT_CATEGORIES = "RootCategories";
        
        protected virtual IParser<XElement, RootCategoryList> RootCategoryListParser { get; }

        public VodCatalogParser(IParser<XElement, RootCategoryList> rootCategoryListParser)
        {
            // Rejecting null here lets Parse call RootCategoryListParser without a check.
            RootCategoryListParser = rootCategoryListParser ?? throw new ArgumentNullException(nameof(rootCategoryListParser));
        }

        protected virtual VODCatalog Parse(XElement input)
        {
            VODCatalog vodCatalog = null;

            if (input != null)
            {
                vodCatalog = new VODCatalog();

                // Parse Elements
                foreach (XElement element in input.Elements())
                {
                    var elementName = element.Name.ToString();

                    switch (elementName)
                    {
                        case ELEMENTNAME_ROOT_CATEGORIES:
                            // Each RootCategories child overwrites the previous one, so with
                            // several only the last counts; with none, RootCategories keeps its
                            // default.
                            vodCatalog.RootCategories = RootCategoryListParser.Parse(element);
                            break;
                    }
                }

                // Parse Attributes
                foreach (XAttribute attribute in input.Attributes())
                {
                    var attributeName = attribute.Name.ToString();

                    switch (attributeName)
                    {
                    }
                }
            }

            return vodCatalog;
        }

        VODCatalog IParser<XElement, VODCatalog>.Parse(XElement input)
        {
            return Parse(input);
        }
    }
}
