/*
 * Builds a T_OnTopFavourites2 from an XML element. Its Favourites child goes to the injected
 * favourites parser and its Blacklist child to the channel-ref list parser. It then reads the ID
 * and UID attributes; a null element yields null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class OnTopFavourites2Parser : BTAParserBase, IParser<XElement, T_OnTopFavourites2>
    {
        private IParser<XElement, T_Favourites2> _Favourites2Parser;
        private IStringFilteringParser<XElement, List<T_Channel_ref>> _ChannelRefsParser;

        public OnTopFavourites2Parser(IParser<XElement, T_Favourites2> favourites2Parser, IStringFilteringParser<XElement, List<T_Channel_ref>> channelRefsParser)
        {
			if (favourites2Parser == null)
				throw new ArgumentNullException("favourites2Parser");
			if (channelRefsParser == null)
				throw new ArgumentNullException("channelRefsParser");

			_Favourites2Parser = favourites2Parser;
            _ChannelRefsParser = channelRefsParser;
        }

		public T_OnTopFavourites2 Parse(XElement element)
		{
            if (element == null)
                return null;

			var result = new T_OnTopFavourites2();

			// Children are matched on the full name string, so unknown or namespaced elements are
			// skipped, and a repeated child overwrites the earlier result.
			foreach(var e in element.Elements())
			{
				switch (e.Name.ToString())
				{
					case "Favourites":
						result.Favourites = _Favourites2Parser.Parse(e);
						break;
					case "Blacklist":
						result.Blacklist = _ChannelRefsParser.Parse(e, "ChannelRef");
						break;
				}
			}

			foreach(var a in element.Attributes())
			{
				switch (a.Name.ToString())
				{
					case "onTopFavouritesID":
						// int.Parse throws on text that is not an integer or exceeds Int32 range,
						// e.g. "abc" or "3000000000".
						result.OnTopFavouritesId = int.Parse(a.Value);
						break;
					case "UID":
						result.Uid = a.Value;
						break;
				}
			}

			return result;
		}
	}
}
