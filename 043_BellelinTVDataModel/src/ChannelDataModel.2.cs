using Selberio.Core;
using SELTEREL.JSON;


namespace Bellelin.TV.DataModel {
    /// <summary>
    /// Undefined is the first member, so an unset field defaults to it.
    /// </summary>
    public enum LiveTVSectionImageType {
        Undefined,
        ThemeImage
    }

    /// <summary>
    /// Undefined comes first, so a default value of this type means no section type.
    /// </summary>
    public enum LiveTVSectionType {

        /// <summary>
        /// The undefined type
        /// </summary>
        Undefined,
        /// <summary>
        /// The linear section type (above the fold)
        /// </summary>
        Linear,
        /// <summary>
        /// The bouquet section type (below the fold)
        /// </summary>
        Bouquet
    }
}
