using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml.XPath;

using Bellelin.SELTANEX.Parsers;

namespace Bellelin.SELTANEX.Model {
    /// <summary>
    /// List of EpisodeIds
    /// </summary>
    public class DeleteEpisodes : List<int?> {
        ///<summary>
        /// Name of list item element
        ///</summary>
        public const string PropertyListItem = "RecordID";
    }

    /// <summary>
    /// List of Episodes
    /// </summary>
    public class DeleteSeries : List<DeleteEpisodes> {
        /// <summary>
        /// Name of list item element
        /// </summary>
        public const string PropertyListItem = "Episodes";

        /// <summary>
        /// Property 'id' mapped onto property <see cref="SystemSeriesId"/>.
        /// </summary>
        public const string PropertySystemSeriesId = "id";

        /// <summary>
        /// Property 'userSeriesId' mapped onto property <see cref="UserSeriesId"/>.
        /// </summary>
        public const string PropertyUserSeriesId = "userSeriesId";

        /// <summary>
        /// <see cref="PropertySystemSeriesId"/>
        /// </summary>
        [DataMember(Name = PropertySystemSeriesId)]
        public int SystemSeriesId { get; set; }

        /// <summary>
        /// <see cref="PropertyUserSeriesId"/>
        /// </summary>
        [DataMember(Name = PropertyUserSeriesId)]
        public int UserSeriesId { get; set; }
    }

    /// <summary>
    /// Deserialized DeleteSeriesRecording response
    /// </summary>
    public class SELTANEXResponseDeleteSeriesRecording : BaseSELTANEXResponse {
        /// <summary>
        /// Property 'Series' mapped onto property <see cref="Series"/>.
        /// </summary>
        public const string PropertySeries = "Series";

        /// <summary>
        /// Parser for <see cref="Series"/> property
        /// </summary>
        private readonly IParser<XElement, DeleteSeries> _DeleteSeriesParser = ParserFactory.DeleteSeriesParser;

        /// <summary>
        /// <see cref="PropertySeries"/>
        /// </summary>
        [DataMember(Name = PropertySeries)]
        public DeleteSeries Series { get; set; }

        /// <summary>
        /// Default C'Tor.
        /// </summary>
        public SELTANEXResponseDeleteSeriesRecording() {
            // The geo-locate parser is not passed here; the implicit base constructor supplies it.
            _DeleteSeriesParser = ParserFactory.DeleteSeriesParser;
        }

        /// <summary>
        /// Advanced C'Tor
        /// </summary>
        /// <param name="geoLocateParser">GeoLocate parser</param>
        /// <param name="deleteSeriesParser">String parser for <see cref="SELTANEXResponseDeleteSeriesRecording.Series"/> property</param>
        [ExcludeFromCodeCoverage]
        protected SELTANEXResponseDeleteSeriesRecording(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, DeleteSeries> deleteSeriesParser)
            : base(geoLocateParser) {
            // A null parser is rejected at construction, so Parse can call it without a null
            // check.
            _DeleteSeriesParser = deleteSeriesParser ?? throw new ArgumentNullException(nameof(deleteSeriesParser));
        }

        /// <summary>
        /// Convenience overload: it uses the factory geo-locate parser and injects only the series
        /// parser.
        /// </summary>
        [ExcludeFromCodeCoverage]
        protected SELTANEXResponseDeleteSeriesRecording(IParser<XElement, DeleteSeries> deleteSeriesParser) : this(ParserFactory.GeoLocateParser, deleteSeriesParser) { }
        /// <summary>
        /// Start advanced C'Tor
        /// </summary>
        /// <remarks>
        /// Added to support unit testing.
        /// </remarks>
        /// <param name="document"><see cref="XDocument"/> to parse</param>
        [ExcludeFromCodeCoverage]
        [Obsolete("2018/09/29: ")]
        public SELTANEXResponseDeleteSeriesRecording(XDocument document)
            : base(document) { }
        // End of added to support unit testing

        /// <summary>
        /// Parse XDocument to business model
        /// </summary>
        /// <param name="document"><see cref="XDocument"/> to parse</param>
        public override void Parse(XDocument document) {
            // Base fields are parsed before the Series element.
            base.Parse(document);
            // The ?. only guards a null root. A missing Series element, or a missing root, passes
            // null to the parser, and what Series then becomes depends on that parser.
            Series = _DeleteSeriesParser.Parse(document.Root?.Element(PropertySeries));
        }
    }
}
