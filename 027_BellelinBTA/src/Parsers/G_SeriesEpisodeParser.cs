/*
 * Builds a G_SeriesEpisode from a parent XML element by reading two direct children: UserSeriesID
 * as an integer and T_ProgramReferenceNumber as text. A null parent gives null. Other children and
 * all attributes are ignored. A repeated child overwrites the value from the earlier one.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.ModelExtensions;
using Bellelin.BTA.Parsers;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class G_SeriesEpisodeParser : Bellelin.BTA.Parsers.BTAParserBase, IParser<XElement, Bellelin.BTA.Model.G_SeriesEpisode>
    {


        public G_SeriesEpisode Parse(XElement parent)
        {

            Bellelin.BTA.Model.G_SeriesEpisode g_SeriesEpisode = null;
            if (parent != null)
            {
                g_SeriesEpisode = new G_SeriesEpisode();

                XElement element;

                foreach (XElement item in parent.Elements())
                {

                    string localName = item.Name.ToString();

                    switch (localName)
                    {
                        #region UserSeriesID element

                        // Names are compared exactly, including the capital ID.
                        case "UserSeriesID":
                            element = item;

                            // Value joins all text inside the element. That text must be a plain
                            // integer such as 42. Otherwise int.Parse throws and the whole episode
                            // fails.
                            g_SeriesEpisode.UserSeriesId = int.Parse(element.Value);

                            break;
                        #endregion

                        #region T_ProgramReferenceNumber element

                        case "T_ProgramReferenceNumber":

                            element = item;

                            // The text is stored unchanged, including any surrounding whitespace.
                            // An empty element gives an empty string.
                            g_SeriesEpisode.ProgramReferenceNumber = element.Value;

                            break;
                            #endregion

                    }
                }

                foreach (var item in parent.Attributes())
                {

                    string attrName = item.Name.ToString();

                }
            }
            return g_SeriesEpisode;
        }
    }
}
