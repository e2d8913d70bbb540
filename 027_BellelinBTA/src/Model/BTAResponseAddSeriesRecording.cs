using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    using BellelinParsers = Bellelin.BTA.Parsers;
    using System.Runtime.Serialization;


    /// <summary>
    /// Represents a response from the BTAgent
    /// to a addseriesrecording request.
    /// </summary>
    public partial class BTAResponseAddSeriesRecording : BaseBTAResponse
    {
        /// <summary>
        /// name of a XML property
        /// </summary>
        public const string PropertyMeta = "Meta";

        /// <summary>
        /// name of a XML property
        /// </summary>
        public const string PropertySeries = "Series";


        #region aliases
        /// <summary>
        /// Parser of a T_EPGMeta.
        /// </summary>
        private readonly BellelinParsers.IParser<XElement, T_EPGMeta> _epgMetaParser;

        /// <summary>
        /// Parser of a T_Series.
        /// </summary>
        private readonly BellelinParsers.IParser<XElement, T_Series> _seriesParser;
        #endregion aliases


        #region aspects
        /// <summary>Aspect _Meta.</summary>
        [DataMember(Name = PropertyMeta)]
        public T_EPGMeta Meta { get; set; }

        /// <summary>Aspect _Series.</summary>
        [DataMember(Name = PropertySeries)]
        public T_Series Series { get; set; }
        #endregion aspects


        #region structors
        /// <summary>
        /// Constructor.
        /// </summary>
        public BTAResponseAddSeriesRecording()
        {
            // Factory parsers are taken without null checks, unlike the protected constructors.
            _epgMetaParser = BellelinParsers.ParserFactory.EPGMetaParser;
            // Both parsers are fixed at construction; the GeoLocate parser comes from the base
            // default constructor.
            _seriesParser = BellelinParsers.ParserFactory.SeriesParser;
        }

        /// <summary>
        /// Constructor for an instance using an alternate parsing framework.
        /// </summary>
        /// <param name="geoLocateParser">Parse the geolocate element.</param>
        /// <param name="epgMetaParser">Parser of a T_EPGMeta.</param>
        /// <param name="seriesParser">Parser of a T_Series.</param>
        /// <exception cref="ArgumentNullException">invalid dangling reference to geoLocateParser</exception>
        /// <exception cref="ArgumentNullException">invalid dangling reference to epgMetaParser</exception>
        /// <exception cref="ArgumentNullException">invalid dangling reference to seriesParser</exception>
        protected BTAResponseAddSeriesRecording(
            BellelinParsers.IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser,
            BellelinParsers.IParser<XElement, T_EPGMeta> epgMetaParser,
            BellelinParsers.IParser<XElement, T_Series> seriesParser)
            : base(geoLocateParser: geoLocateParser)
        {
            // Checked after the base has already validated geoLocateParser, so with several nulls
            // only the first in that order is reported.
            _epgMetaParser = epgMetaParser ?? throw new ArgumentNullException(paramName: nameof(epgMetaParser));
            // Checked last, so when epgMetaParser is also null the exception names epgMetaParser
            // instead.
            _seriesParser = seriesParser ?? throw new ArgumentNullException(paramName: nameof(seriesParser));
        }

        /// <summary>
        /// Constructor for an instance using an alternate parsing framework.
        /// </summary>
        /// <param name="epgMetaParser">Parser of a T_EPGMeta.</param>
        /// <param name="seriesParser">Parser of a T_Series.</param>
        /// <exception cref="ArgumentNullException">invalid dangling reference to epgMetaParser</exception>
        /// <exception cref="ArgumentNullException">invalid dangling reference to seriesParser</exception>
        protected BTAResponseAddSeriesRecording(
            BellelinParsers.IParser<XElement, T_EPGMeta> epgMetaParser,
            BellelinParsers.IParser<XElement, T_Series> seriesParser)
            : this(geoLocateParser: BellelinParsers.ParserFactory.GeoLocateParser, epgMetaParser, seriesParser)
        {
        }
        #endregion structors
    }

    #region obsolete
    partial class BTAResponseAddSeriesRecording
    {
        /// <summary>
        /// Constructor taking a XML document.
        /// </summary>
        /// <param name="document">a XML document</param>
        [Obsolete("2018/09/29: ")]
        public BTAResponseAddSeriesRecording(XDocument document)
            : base(document)
        {
        }
    }
    #endregion obsolete

    partial class BTAResponseAddSeriesRecording
    {
        /// <summary>
        /// Parse the data inside the XML Document received
        /// from the BTAgent.
        /// </summary>
        /// <param name="document">an XML document</param>
        /// <exception cref="ArgumentNullException">invalid dangling reference to document</exception>
        public override void Parse(XDocument document)
        {
            // Keep first: base.Parse throws on a null document, so the Root reads below only ever
            // see a non-null document.
            base.Parse(document: document);

            // The null-conditional means a document without a root passes null to the parser
            // instead of throwing; a missing Meta element also passes null.
            Meta = (_epgMetaParser ?? BellelinParsers.ParserFactory.EPGMetaParser).Parse(element: document.Root?.Element(PropertyMeta));
            // Series is read independently of Meta, so either one can be null while the other is
            // filled.
            Series = (_seriesParser ?? BellelinParsers.ParserFactory.SeriesParser).Parse(element: document.Root?.Element(PropertySeries));
        }
    }
}
