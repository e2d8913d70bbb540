/*
 * Parses an on-top favourites element into a T_OnTopFavourites2. A Favourites child goes to the
 * injected favourites parser, a Blacklist child becomes a list of channel references, and the
 * onTopFavouritesID and UID attributes are copied. Each of these parts is optional, and an absent
 * one leaves its property unset; a null element gives null.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class OnTopFavourites2Parser : ParserBase<XElement, T_OnTopFavourites2>
    {
        #region Private member vars
        private readonly IParser<XElement, T_Favourites2> _Favourites2Parser;
        private readonly IParser<XElement, T_Channel_ref> _ChannelRefParser;
        #endregion

        public OnTopFavourites2Parser(IParser<XElement, T_Favourites2> favourites2Parser, IParser<XElement, T_Channel_ref> channelRefParser)
        {
            _Favourites2Parser = favourites2Parser ?? throw new ArgumentNullException(nameof(favourites2Parser));
            _ChannelRefParser = channelRefParser ?? throw new ArgumentNullException(nameof(channelRefParser));
        }

        protected override T_OnTopFavourites2 Parse(XElement element)
        {
            T_OnTopFavourites2 value = null;

            if (element != null)
            {
                value = new T_OnTopFavourites2();

                foreach (var subElement in element.Elements())
                {
                    switch (subElement.Name.ToString())
                    {
                        case "Favourites":
                            {
                                var subValue = _Favourites2Parser.Parse(subElement);
                                value.Favourites = subValue;
                            }
                            break;

                        case "Blacklist":
                            {
                                // Only ChannelRef elements directly inside Blacklist are taken, in
                                // document order. An empty Blacklist gives an empty list, while no
                                // Blacklist child leaves the property unset, and a second
                                // Blacklist child would replace the first list.
                                var subValue = subElement.Elements("ChannelRef").Select(e => _ChannelRefParser.Parse(e)).ToList();
                                value.Blacklist = subValue;
                            }
                            break;
                    }
                }

                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case "onTopFavouritesID":
                            // The id text is wrapped in a T_ID as given, with no check of its
                            // content.
                            value.OnTopFavouritesId = new T_ID(attr.Value);
                            break;

                        case "UID":
                            value.Uid = attr.Value;
                            break;
                    }
                }
            }

            return value;
        }
    }
}
