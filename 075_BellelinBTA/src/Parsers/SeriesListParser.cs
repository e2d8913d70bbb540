/*
 * Turns a series-list element into a T_Serieslist. Each direct Series child is parsed by the
 * injected metadata parser, and the results are passed to the constructor. The totalSeries and
 * count attributes are then copied as integers. A null element gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    class SeriesListParser : ParserBase<XElement, T_Serieslist>
    {
        private readonly IParser<XElement, T_SeriesMetadata> _SeriesMetadataParser;

        public SeriesListParser(IParser<XElement, T_SeriesMetadata> seriesMetaDataParser)
        {
            _SeriesMetadataParser = seriesMetaDataParser ?? throw new ArgumentNullException(nameof(seriesMetaDataParser));
        }

        protected override T_Serieslist Parse(XElement element)
        {
            T_Serieslist result = null;

            if (element != null)
            {
                // ToList parses every Series child eagerly, so one failing series throws and no
                // list is returned.
                result = new T_Serieslist(element.Elements("Series").Select(e => _SeriesMetadataParser.Parse(e)).ToList());

                foreach (XElement childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case "Series":
                            break;

                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "totalSeries":
                            // totalSeries and count are kept separately and neither is compared
                            // with the list length; for example, count 20 with totalSeries 57 is
                            // stored exactly as given.
                            result.TotalSeries = int.Parse(attribute.Value);
                            break;

                        case "count":
                            // Non-numeric text in either attribute throws FormatException.
                            result.CountByServer = int.Parse(attribute.Value);
                            break;

                        default:
                            break;
                    }
                }

            }

            return result;
        }
    }
}
