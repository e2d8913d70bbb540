using Selberio.Core;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Plain filter bag with no validation or defaults; arrays and MaximumRating stay at their
    /// default values until a caller sets them.
    /// </summary>
    public class SearchOptions
    {
        #region Properties
        /// <summary>
        /// The filter on the content type.
        /// </summary>
        public ContentType[] Types { get; set; }
        /// <summary>
        /// The languages in which we want the result.
        /// </summary>
        public Language[] Languages { get; set; }
        /// <summary>
        /// Gets or sets the maximum rating.
        /// </summary>
        /// <value>
        /// The maximum rating.
        /// </value>
        public ParentalRating MaximumRating { get; set; }
        #endregion
    }
}
