/*
 * Extends the shared rentable VOD model with the ids of linked VODs, settable after construction.
 */
using System.Collections.Generic;
using Bellelin.TV.DataModel;
using Task = System.Threading.Tasks.Task;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class RentableVOD : Bellelin.TV.DataModel.RentableVODDataModel
    {
        #region Constructors

        public RentableVOD(string id) : base(id)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Holds whatever collection is assigned; it starts null.
        /// </summary>
        public ICollection<string> LinkedVODIds { get; set; }
        #endregion Properties
    }
}
