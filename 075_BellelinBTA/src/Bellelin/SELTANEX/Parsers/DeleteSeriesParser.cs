/*
 * Builds a DeleteSeries from an XML element. An Episodes child goes to the injected DeleteEpisodes
 * parser, and the id and userSeriesId attributes become typed series IDs. Children are read before
 * attributes, and a null element yields null.
 */
using Bellelin.SELTANEX.Model;
using System.Xml.Linq;
using System;

namespace Bellelin.SELTANEX.Parsers
{
    internal class DeleteSeriesParser : ParserBase<XElement, Model.DeleteSeries>
    {
        private readonly IParser<XElement, Model.DeleteEpisodes> _DeleteEpisodesParser;

        /// <summary>
        /// A null sub-parser is rejected here at construction, so Parse can call it without
        /// checking.
        /// </summary>
        public DeleteSeriesParser(IParser<XElement, Model.DeleteEpisodes> deleteEpisodesParser)
        {
            if (deleteEpisodesParser == null)
            {
                throw new ArgumentNullException(nameof(deleteEpisodesParser));
            }
            _DeleteEpisodesParser = deleteEpisodesParser;
        }

        protected override DeleteSeries Parse(XElement element)
        {
            DeleteSeries _DeleteSeries = null;
            if (element != null)
            {
                _DeleteSeries = new DeleteSeries();

                foreach (XElement childElement in element.Elements())
                {
                    String elementName = childElement.Name.ToString();
                    // Names are compared as exact strings. If Episodes appears twice, the second
                    // result replaces the first, and other children are ignored.
                    if (elementName == "Episodes")
                    {
                        _DeleteSeries.Episodes = _DeleteEpisodesParser.Parse(childElement);
                    }
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    String attributeName = attribute.Name.ToString();
                    switch (attributeName)
                    {
                        // Unknown attributes are skipped, and a missing one leaves that ID
                        // property unset.
                        case "id":
                            _DeleteSeries.SystemSeriesId = new T_SystemSeriesID(attribute.Value);
                            break;
                        case "userSeriesId":
                            _DeleteSeries.UserSeriesId = new T_UserSeriesID(attribute.Value);
                            break;
                    }
                }
            }

            return _DeleteSeries;
        }
    }
}
