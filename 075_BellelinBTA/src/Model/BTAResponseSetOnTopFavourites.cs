/*
 * Reads a set-on-top-favourites reply by handing the root's OnTopFavourites child to a
 * T_SetOnTopFavouritesResponse parser after the base parse.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseSetOnTopFavourites : BaseBTAResponse
    {
        internal const string PropertyOnTopFavourites = "OnTopFavourites";

        private readonly IParser<XElement, T_SetOnTopFavouritesResponse>  _OnTopFavouritesResponseParser;


        public BTAResponseSetOnTopFavourites() : this(ParserFactory.SetOnTopFavouritesResponseParser)
        { }

        protected BTAResponseSetOnTopFavourites(IParser<XElement, T_SetOnTopFavouritesResponse> onTopFavouritesResponseParser)
        {
            _OnTopFavouritesResponseParser = onTopFavouritesResponseParser ?? throw new ArgumentNullException(nameof(onTopFavouritesResponseParser));
        }


        public T_SetOnTopFavouritesResponse OnTopFavourites { get; set; }


        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Because of the null-conditional lookup, a document with no root passes null to the
            // parser instead of throwing here. The same null arrives when the child is missing, so
            // the parser cannot tell the two cases apart.
            OnTopFavourites = _OnTopFavouritesResponseParser.Parse(document.Root?.Element(PropertyOnTopFavourites));
        }
    }
}
