/*
 * Extends the base VOD data model with one rental's details: chosen configuration, rental id,
 * start and expiry times.
 */
using System;
using Bellelin.TV.DataModel.Commercial;
using Bellelin.TV.Model;
using Bellelin.TV.VODCatalog;

namespace Bellelin.TV.DataModel
{
    public class RentedVODDataModel : VODDataModel, IRentedVODDataModel
    {
        #region CTOR

        public RentedVODDataModel(string id, VodIdentifier vodIdentifier = null)
            : base(id, vodIdentifier)
        {}        
        #endregion

        #region IRentedVODDataModel Members

        public IConfiguration Configuration { get; set; }
        /// <summary>
        /// Holds DateTime.MinValue until set, and nothing here checks that it falls after Start.
        /// </summary>
        public DateTime Expire { get; set; }
        public string RentalId { get; set; }
        public DateTime Start { get; set; }

        #endregion
    }
}
