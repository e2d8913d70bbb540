/*
 * Parses a series-deletion response by sending the root's Series child to an injected parser,
 * which defaults to the factory's DeleteSeriesParser and yields a DeleteSeries. DeleteSeries and
 * DeleteEpisodes are plain holders declared alongside, with internal constants that name their XML
 * nodes.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseDeleteSeriesRecording : BaseBTAResponse
    {

        #region Constants

        internal const string PropertySeries = "Series";

        #endregion

        #region Fields


        private readonly IParser<XElement, DeleteSeries> _DeleteSeriesParser;

        #endregion

        #region Constructor

        public BTAResponseDeleteSeriesRecording()
            : this(ParserFactory.DeleteSeriesParser)
        {
        }

        protected BTAResponseDeleteSeriesRecording(IParser<XElement, DeleteSeries> deleteSeriesParser)
        {
            this._DeleteSeriesParser = deleteSeriesParser ?? throw new ArgumentNullException(nameof(deleteSeriesParser));
        }

        #endregion

        #region Properties 

        public DeleteSeries Series { get; set; }

        #endregion

        #region BaseBTAResponse Members

        public override void Parse(XDocument document)
        {
            base.Parse(document);
            // A missing Series child passes null to the parser. Root itself is not null-checked
            // here, so the document needs a root.
            this.Series = this._DeleteSeriesParser.Parse(document.Root.Element(PropertySeries));
        }

        #endregion

    }

    /// <summary>
    /// A list of T_ID with both List constructors exposed. The sequence constructor copies the
    /// given items into the new list, and the RecordID constant names each item's node.
    /// </summary>
    public class DeleteEpisodes : List<T_ID>
    {

        #region Constants

        internal const string PropertyListItem = "RecordID";

        #endregion

        #region Constructor

        public DeleteEpisodes()
        {
        }

        public DeleteEpisodes(IEnumerable<T_ID> collection)
            : base(collection)
        {
        }

        #endregion

    }

    /// <summary>
    /// Groups the episodes to delete with the series' system and user identifiers. All three are
    /// settable, and the constants give their node names: Episodes, id and userSeriesId.
    /// </summary>
    public class DeleteSeries
    {

        #region Constants

        internal const string PropertyEpisodes = "Episodes";

        internal const string PropertySystemSeriesId = "id";

        internal const string PropertyUserSeriesId = "userSeriesId";

        #endregion

        #region Properties

        public DeleteEpisodes Episodes { get; set; }

        public T_SystemSeriesID SystemSeriesId { get; set; }

        public T_UserSeriesID UserSeriesId { get; set; }

        #endregion

    }

}
