/*
 * Builds a G_Movie_DetailLevel5 from an element that has a direct DetailLevel5 child, copying five
 * text children as they are and returning null otherwise. No conversions are done, so parsing a
 * marked element cannot fail on content.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class MovieDetailLevel5Parser : ParserBase<XElement, G_Movie_DetailLevel5>
    {
        protected override G_Movie_DetailLevel5 Parse(XElement parent)
        {
            G_Movie_DetailLevel5 res = null;
            // MovieParser tries this parser after levels 0 to 4. A null here sends it on to the
            // level-100 parser.
            if (parent != null && parent.Element("DetailLevel5") != null)
            {
                res = new G_Movie_DetailLevel5();
                // Parse all child nodes
                foreach (var element in parent.Elements())
                {
                    // Matching is exact and case-sensitive. Children other than the five listed,
                    // including any namespaced ones, are ignored.
                    switch (element.Name.ToString())
                    {
                        case "DetailLevel5":
                            res.DetailLevel5 = element.Value;
                            break;
                        case "Title":
                            res.Title = element.Value;
                            break;
                        case "ExternalID":
                            res.ExternalId = element.Value;
                            break;
                        case "JPEG":
                            res.Jpeg = element.Value;
                            break;
                        case "LanguageType":
                            res.LanguageType = element.Value;
                            break;
                    }

                }

                // Parse all attribues of node
                foreach (var attribute in parent.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                    }
                }
            }

            return res;
        }
    }
}
