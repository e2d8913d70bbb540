using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
    /// <summary>
    /// Represents the root category names for web page configuration.
    /// </summary>
    public class VODCatalog
    {
        #region Properties

        /// <summary>
        /// Null until assigned; no constructor sets it.
        /// </summary>
        public virtual List<RootCategory> RootCategories { get; set; }

        #endregion Properties
    }
}
