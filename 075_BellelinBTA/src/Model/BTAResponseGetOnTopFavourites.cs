/*
 * Turns a response document into a typed favourites object. The base class parses the shared
 * response parts first, then the injected parser reads the OnTopFavourites child of the root.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetOnTopFavourites : BaseBTAResponse
    {
        internal const string PropertyOnTopFavourites = "OnTopFavourites";

        private readonly IParser<XElement, T_OnTopFavourites2> _OnTopFavouritesParser;

        #region Constructors

        public BTAResponseGetOnTopFavourites() : this(ParserFactory.OnTopFavourites2Parser) { }

        /// <summary>
        /// Lets a subclass or test supply its own parser. A null parser throws at once, not later
        /// when Parse runs.
        /// </summary>
        protected BTAResponseGetOnTopFavourites(IParser<XElement, T_OnTopFavourites2> onTopFavouritesParser)
        {
            _OnTopFavouritesParser = onTopFavouritesParser ?? throw new ArgumentNullException(nameof(onTopFavouritesParser));
        }

        #endregion Constructors

        public T_OnTopFavourites2 OnTopFavourites { get; set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            OnTopFavourites = _OnTopFavouritesParser.Parse(document.Root?.Element(PropertyOnTopFavourites));
        }    
    }
}
