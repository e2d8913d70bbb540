/*
 * Reads a delete-series element. Its Episodes child is parsed by the injected episodes parser, and
 * the id and userSeriesId attributes become the system and user series identifiers. A null element
 * returns null.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class DeleteSeriesParser : BTAParserBase, IParser<XElement, DeleteSeries>
    {
        private IParser<XElement, DeleteEpisodes> _DeleteEpisodesParser;

        public DeleteSeriesParser(IParser<XElement, DeleteEpisodes> deleteEpisodesParser)
        {
            if (deleteEpisodesParser == null) throw new ArgumentNullException("deleteEpisodesParser");

            _DeleteEpisodesParser = deleteEpisodesParser;
        }

        public DeleteSeries Parse(XElement element)
        {
            DeleteSeries deleteSeries = null;
            if (element != null)
            {
                deleteSeries = new DeleteSeries();
                // Element returns null when there is no Episodes child, so the episodes parser
                // receives null, and the shown DeleteEpisodesParser answers that with null. Only
                // the first Episodes child is used.
                deleteSeries.Episodes = _DeleteEpisodesParser.Parse(element.Element("Episodes"));
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                    }
                }
                foreach (XAttribute current in element.Attributes())
                {
                    switch (current.Name.ToString())
                    {
                        case "id":
                            // Both ids are kept as wrapped strings without validation.
                            deleteSeries.SystemSeriesId = new T_SystemSeriesID(current.Value);
                            break;
                        case "userSeriesId":
                            deleteSeries.UserSeriesId = new T_UserSeriesID(current.Value);
                            break;
                    }
                }
            }
            return deleteSeries;
        }
    }
}
