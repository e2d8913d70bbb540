/*
 * Extends the base VOD data model with a settable collection of configurations that a rentable
 * item offers.
 */
using System.Collections.Generic;
using Bellelin.TV.DataModel.Commercial;
using Bellelin.TV.Model;
using Bellelin.TV.VODCatalog;

namespace Bellelin.TV.DataModel
{
    public class RentableVODDataModel : VODDataModel, IRentableVODDataModel
    {
        #region CTOR

        public RentableVODDataModel(string id, VodIdentifier vodIdentifier = null)
            : base(id, vodIdentifier)
        {}       
        #endregion

        #region IRentableVODDataModel Members

        /// <summary>
        /// Null until assigned, because the constructor does not set it.
        /// </summary>
        public ICollection<IConfiguration> AvailableConfigurations { get; set; }

        #endregion
    }
}
