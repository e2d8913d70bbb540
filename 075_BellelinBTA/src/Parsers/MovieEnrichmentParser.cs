/*
 * Reads enrichment data from an element, where only a Keywords child is recognized. A non-null
 * input always produces an object, even when no Keywords child exists.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class MovieEnrichmentParser : ParserBase<XElement, G_Movie_Enrichment>
    {
        protected override G_Movie_Enrichment Parse(XElement input)
        {
            G_Movie_Enrichment result = null;
            if (input != null)
            {
                result = new G_Movie_Enrichment();
                foreach (var element in input.Elements())
                {
                    switch (element.Name.ToString())
                    {
                        case "Keywords":
                            // The full text of Keywords is stored as one string; a repeated
                            // Keywords child replaces the earlier one.
                            result.Keywords = element.Value;
                            break;
                    }
                }
                foreach (var attribute in input.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                    }
                }
            }
            return result;
        }
    }
}
