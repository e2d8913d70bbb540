using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a credit type for Digital Cinema.
    /// </summary>
    public class T_DccCreditType
    {
        /// <summary>
        /// XML element names for the credit type fields.
        /// </summary>
        internal const string PropertyMaximumMoviePrice = "MaxMoviePrice";
        internal const string PropertyDisplayNames = "DisplayNames";
        internal const string PropertyRootCategoryExternalId = "RootCatExtID";
        internal const string PropertyDccTypeId = "DccTypeID";
        internal const string PropertyDccName = "DccName";

        /// <summary>
        /// Gets or sets the maximum external movie price.
        /// </summary>
        public double MaximumMoviePrice { get; set; }

        /// <summary>
        /// Gets or sets the localized display names.
        /// </summary>
        public T_DisplayNames DisplayNames { get; set; }

        /// <summary>
        /// Gets or sets the root category external id.
        /// </summary>
        public string RootCategoryExternalId { get; set; }

        /// <summary>
        /// Gets or sets the Digital Cinema credit type id.
        /// </summary>
        public int DccTypeId { get; set; }

        /// <summary>
        /// Gets or sets the credit name.
        /// </summary>
        public string DccName { get; set; }
    }
}
