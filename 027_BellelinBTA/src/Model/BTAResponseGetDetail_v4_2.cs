/*
 * Reads the v4.2 detail reply: after base.Parse, injected parsers build the airing shape and the
 * title shape from the whole root, and a third parser reads the DisplayList child. Unlike the
 * older detail reply, both shapes are parsed every time, with no choice between them.
 */
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetDetail_v4_2 : BaseBTAResponse
    {
        #region Fields

        /// <summary>
        /// The two shape parsers take the root element itself rather than a named child, so each
        /// must find its own members there.
        /// </summary>
        private readonly IParser<XElement, G_Airings2> _G_Airings2Parser;
        private readonly IParser<XElement, G_Titles2> _G_Titles2Parser;
        private readonly IParser<XElement, T_DisplayList> _DisplayListParser;

        public const string PropertyDisplayList = "DisplayList";

        #endregion //Fields

        #region Properties

        protected IParser<XElement, G_Airings2> G_Airings2Parser
        {
            get { return _G_Airings2Parser; }
        }

        protected IParser<XElement, G_Titles2> G_Titles2Parser
        {
            get { return _G_Titles2Parser; }
        }

        protected IParser<XElement, T_DisplayList> DisplayListParser
        {
            get { return _DisplayListParser; }
        }

        public G_Airings2 G_Airings { get; private set; }

        public G_Titles2 G_Titles { get; private set; }

        public T_DisplayList DisplayList { get; set; }

        #endregion //Properties

        #region Constructors

        public BTAResponseGetDetail_v4_2() : this( ParserFactory.GeoLocateParser, ParserFactory.G_Airings2Parser, ParserFactory.G_Titles2Parser, ParserFactory.DisplayListParser )
        {
        }

        /// <summary>
        /// Null parsers throw ArgumentNullException here; geoLocateParser is only passed on to the
        /// base constructor.
        /// </summary>
        protected BTAResponseGetDetail_v4_2( IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, G_Airings2> g_Airings2Parser, IParser<XElement, G_Titles2> g_Titles2Parser, IParser<XElement, T_DisplayList> displayListParser ) : base( geoLocateParser )
        {
            _G_Airings2Parser = g_Airings2Parser ?? throw new System.ArgumentNullException( nameof( g_Airings2Parser ) );
            _G_Titles2Parser = g_Titles2Parser ?? throw new System.ArgumentNullException( nameof( g_Titles2Parser ) );
            _DisplayListParser = displayListParser ?? throw new System.ArgumentNullException( nameof( displayListParser ) );
        }

        [System.Obsolete( "2018/09/29: " )]
        public BTAResponseGetDetail_v4_2( XDocument document )
            : base( document )
        {
        }

        #endregion //Constructors

        #region Methods

        public override void Parse( XDocument document )
        {
            base.Parse( document );
            this.G_Airings = this._G_Airings2Parser.Parse( document.Root );
            this.G_Titles = this._G_Titles2Parser.Parse( document.Root );
            // The null-conditional means a rootless document passes null to the display list
            // parser instead of throwing here; the two lines above pass document.Root directly, so
            // they also hand null to their parsers in that case.
            DisplayList = DisplayListParser.Parse( document.Root?.Element( PropertyDisplayList ) );
        }

        #endregion //Methods
    }
}
