/*
 * Parses the reply to a favourites update: the base parse runs, then the injected parser reads the
 * root's OnTopFavourites child into an object holding the favourites ID.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseSetOnTopFavourites : BaseBTAResponse
    {
        public const string PropertyOnTopFavourites = "OnTopFavourites";

        private readonly IParser<XElement, T_SetOnTopFavouritesResponse> _OnTopFavouritesResponseParser;

        public BTAResponseSetOnTopFavourites() : this(ParserFactory.GeoLocateParser, ParserFactory.SetOnTopFavouritesResponseParser)
        {
        }

        /// <summary>
        /// Callers or subclasses may inject both parsers; a null response parser throws
        /// ArgumentNullException here.
        /// </summary>
        protected BTAResponseSetOnTopFavourites(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_SetOnTopFavouritesResponse> onTopFavouritesResponseParser) : base(geoLocateParser)
        {
            _OnTopFavouritesResponseParser = onTopFavouritesResponseParser ?? throw new ArgumentNullException(nameof(onTopFavouritesResponseParser));
        }

        [DataMember(Name = "OnTopFavourites")]
        public T_SetOnTopFavouritesResponse OnTopFavourites { get; set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);
            // A missing root or OnTopFavourites element reaches the parser as null, and the result
            // then depends on that parser.
            OnTopFavourites = _OnTopFavouritesResponseParser.Parse(document.Root?.Element(PropertyOnTopFavourites));
        }
    }
}
