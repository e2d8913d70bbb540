/*
 * Reads favourites from a response: after the base parse, the injected parser turns the root's
 * OnTopFavourites child into the OnTopFavourites property.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetOnTopFavourites : BaseBTAResponse
    {
        public const string PropertyOnTopFavourites = "OnTopFavourites";

        private readonly IParser<XElement, T_OnTopFavourites2> _OnTopFavouritesParser;

        public BTAResponseGetOnTopFavourites() : this(ParserFactory.GeoLocateParser, ParserFactory.OnTopFavourites2Parser)
        {
        }

        /// <summary>
        /// A null favourites parser throws ArgumentNullException here, so Parse can use the field
        /// without a check.
        /// </summary>
        protected BTAResponseGetOnTopFavourites(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_OnTopFavourites2> onTopFavouritesParser) : base(geoLocateParser)
        {
            _OnTopFavouritesParser = onTopFavouritesParser ?? throw new ArgumentNullException(nameof(onTopFavouritesParser));
        }

        [DataMember(Name = "OnTopFavourites")]
        public T_OnTopFavourites2 OnTopFavourites { get; set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);
            // Reads the field directly, so the parser can only be changed through the constructor;
            // a missing element reaches the parser as null.
            OnTopFavourites = _OnTopFavouritesParser.Parse(document.Root?.Element(PropertyOnTopFavourites));
        }
    }
}
