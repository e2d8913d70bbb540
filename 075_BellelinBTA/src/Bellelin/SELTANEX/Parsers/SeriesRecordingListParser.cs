/*
 * Builds a series list from an element and returns null for null input. Each Series child is
 * parsed by the injected metadata parser in document order, and the totalSeries and count
 * attributes are copied as integers.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.SELTANEX.Model;

namespace Bellelin.SELTANEX.Parsers
{
    public class SeriesRecordingListParser : SELTANEXParserBase, IParser<XElement,T_Serieslist>
    {
        #region Public Methods
        public SeriesRecordingListParser(IParser<XElement, T_SeriesMetadata> seriesMetaDataParser)
        {
            // The metadata parser is required at construction, so Parse can call it without a
            // check.
            _SeriesMetadataParser = seriesMetaDataParser ?? throw new ArgumentNullException(nameof(seriesMetaDataParser));
        }
        public T_Serieslist Parse(XElement element)
        {
            T_Serieslist stuff = null;

            if (element != null)
            {
                // The list is created only for non-null input, and with no Series children it
                // stays empty.
                stuff = new T_Serieslist();

                // do a first parse, this will copy the childelements
                stuff.AddRange(
                    from e in element.Elements("Series") select _SeriesMetadataParser.Parse(e)
                );
                foreach (var row in element.Elements())
                {
                    switch (row.Name.ToString())
                    {
                        case "Series":

                            break;
                    }
                }

                // analyse all the attributes
                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case "totalSeries":
                            // Both counts are stored as sent and are not compared with the number
                            // of Series entries added; int.Parse throws on non-numeric text.
                            stuff.TotalSeries = int.Parse(attr.Value);
                            break;

                        case "count":
                            stuff.CountByServer = int.Parse(attr.Value);
                            break;
                    }
                }
            }
            return stuff;
        }

        #endregion

        private IParser<XElement, T_SeriesMetadata> _SeriesMetadataParser;
    }
}
