/*
 * VOD with settable variants and id, both virtual so subclasses can replace them.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Identification;
using Bellelin.TV.VODCatalog.API;
using Task = System.Threading.Tasks.Task;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class VOD : IVOD
    {
        #region Properties

        public virtual IEnumerable<IVODVariant> Variants { get; set; }
        public virtual IVODId Id { get; set; }
        #endregion Properties

        #region Methods
        /// <summary>
        /// True only when the id is non-null and equals the given id, using the id's own Equals.
        /// </summary>
        bool IEquatable<IVODId>.Equals(IVODId other)
        {
            return ((IIdentifiable<IVODId>) this).Id?.Equals(other) == true;
        }
        #endregion Methods
    }
}
