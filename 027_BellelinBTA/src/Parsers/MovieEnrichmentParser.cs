/*
 * Copies the text of Keywords child elements into a G_Movie_Enrichment. Null input returns null;
 * other children and all attributes are ignored.
 */
using Selberio.Core.HTTP1_1.Parsers;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class MovieEnrichmentParser : BTAParserBase, IParser<XElement, G_Movie_Enrichment>
    {
        public G_Movie_Enrichment Parse(XElement input)
        {
            G_Movie_Enrichment info = null;

            if (input != null)
            {
                info = new G_Movie_Enrichment();
                #region Nodes processing
                {
                    var __c = input.Elements();
                    foreach (var item in __c)
                    {
                        var name = item.Name.ToString();
                        switch (name)
                        {
                            case "Keywords":
                                if (item.Value != null)
                                {
                                    // Keywords is kept as one unsplit string, and with several
                                    // Keywords children the last one's text wins.
                                    info.Keywords = item.Value;
                                }
                                break;
                        }
                    }
                }
                #endregion

                #region Attributes processing
                {
                    var __a = input.Attributes();
                    foreach (var item in __a)
                    {
                        var name = item.Name.ToString();
                        switch (name)
                        {
                        }
                    }
                }
                #endregion
            }
            return info;
        }
    }
}
