/*
 * Builds a T_Episodes from an element's direct Channel children, handing each one, in document
 * order, to the injected episode-channel parser. A null element yields null.
 */
using Bellelin.SELTANEX.Model;
using System.Xml.Linq;
using System;
using System.Linq;

namespace Bellelin.SELTANEX.Parsers
{
    internal class EpisodesParser : ParserBase<XElement, Model.T_Episodes>
    {
        private readonly IParser<XElement, Model.T_EpisodeChannel> _EpisodeChannelParser;

        public EpisodesParser(IParser<XElement, Model.T_EpisodeChannel> episodeChannelParser)
        {
            if (episodeChannelParser == null)
            {
                throw new ArgumentNullException(nameof(episodeChannelParser));
            }
            _EpisodeChannelParser = episodeChannelParser;
        }

        protected override T_Episodes Parse(XElement element)
        {
            T_Episodes _T_Episodes = null;
            if (element != null)
            {
                // Non-Channel children are skipped. When there are none, the constructor receives
                // an empty list rather than null.
                _T_Episodes = new T_Episodes(element.Elements("Channel").Select(e => _EpisodeChannelParser.Parse(e)).ToList());
            }

            return _T_Episodes;
        }
    }
}
