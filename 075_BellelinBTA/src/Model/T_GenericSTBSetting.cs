using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a generic setting provided by a STB profile.
    /// </summary>
    public class T_GenericSTBSetting
    {
        /// <summary>
        /// The purpose element name is lower-case, unlike the others; names must match exactly.
        /// </summary>
        internal const string PropertyName = "Name";
        internal const string PropertyValue = "Value";
        internal const string PropertyIdkMapping = "IDKMapping";
        internal const string PropertyPurpose = "purpose";

        /// <summary>
        /// Gets or sets the setting name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets the IDK mapping.
        /// </summary>
        public string IDKMapping { get; set; }

        /// <summary>
        /// Gets or sets the purpose.
        /// </summary>
        public string Purpose { get; set; }
    }
}
