using System.Xml.Serialization;

namespace Bellelin.TVBoot.SDK.Model
{
    /// <summary>
    /// Represents an AppRatingIOSQuestion setting or configuration item.
    /// </summary>
    public class AppRatingIOSQuestion
    {
        #region LanguageTag

        /// <summary>
        /// Gets or sets the language tag of the question.
        /// </summary>
        public virtual string LanguageTag { get; set; }

        #endregion LanguageTag

        #region Question

        /// <summary>
        /// Gets or sets the question.
        /// </summary>
        public virtual string Question { get; set; }

        #endregion Question
    }
}
