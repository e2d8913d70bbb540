/*
 * Produces a T_Serieslist by running every direct Series child through the injected
 * T_SeriesMetadata parser and appending the results in document order, then reading the
 * totalSeries and count attributes. A null element gives null, and an element with no Series
 * children gives an empty list rather than null.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class SeriesRecordingListParser : BTAParserBase, IParser<XElement, T_Serieslist>
    {
        private IParser<XElement, T_SeriesMetadata> _SeriesMetadataParser;

        public SeriesRecordingListParser(IParser<XElement, T_SeriesMetadata> seriesMetaDataParser)
        {
            _SeriesMetadataParser = seriesMetaDataParser ?? throw new ArgumentNullException("seriesMetaDataParser");
        }

        #region IParser

        public T_Serieslist Parse(XElement element)
        {
            T_Serieslist result = null;

            if (element != null)
            {
                result = new T_Serieslist();

                // Elements("Series") matches only direct children without a namespace. Each match
                // yields one list entry, so duplicates are kept.
                result.AddRange(element.Elements("Series").Select(e => _SeriesMetadataParser.Parse(e)));

                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "Series":
                            {

                            }
                            break;
                        default:
                            break;
                    }
                }

                // totalSeries and count are stored separately. Int32.Parse throws on malformed
                // values, and the exception means the list already built is never returned.
                foreach (XAttribute attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case "totalSeries":
                            {
                                result.TotalSeries = Int32.Parse(attr.Value);
                            }
                            break;

                        case "count":
                            {
                                result.CountByServer = Int32.Parse(attr.Value);
                            }
                            break;
                    }
                }
            }


            return result;
        }

        #endregion
    }
}
