/*
 * Builds a T_Favourites2 from a favourites element. Each direct ChannelRef child becomes a channel
 * reference through the injected parser, kept in document order, and the total and count
 * attributes are parsed as integers. A null element gives null.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class Favourites2Parser : ParserBase<XElement, T_Favourites2>
    {
        #region Private member vars
        private readonly IParser<XElement, T_Channel_ref> _ChannelRefParser;
        #endregion

        public Favourites2Parser(IParser<XElement, T_Channel_ref> channelRefParser)
        {
            _ChannelRefParser = channelRefParser ?? throw new ArgumentNullException(nameof(channelRefParser));
        }

        protected override T_Favourites2 Parse(XElement element)
        {
            T_Favourites2 value = null;

            if (element != null)
            {
                // The collection is built first because the attribute loop below writes Total and
                // CountByServer onto it.
                value = new T_Favourites2(element.Elements("ChannelRef").Select(e => _ChannelRefParser.Parse(e)).ToList());

                foreach (var subElement in element.Elements())
                {
                    switch (subElement.Name.ToString())
                    {
                        case "ChannelRef":
                            // handled above
                            break;
                    }
                }

                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case "total":
                            value.Total = int.Parse(attr.Value);
                            break;

                        case "count":
                            // The count attribute goes to CountByServer, separate from the list's
                            // own size. The two are not compared, so a count of 5 with 3
                            // ChannelRef children is kept as given.
                            value.CountByServer = int.Parse(attr.Value);
                            break;
                    }
                }
            }

            return value;
        }
    }
}
