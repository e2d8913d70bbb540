/*
 * Adds a settable collection of linked VOD ids to the rentable VOD data model.
 */
using Bellelin.TV.Model;
using System.Collections.Generic;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class RentableVOD : Bellelin.TV.DataModel.RentableVODDataModel
    {
        public RentableVOD(string id, VodIdentifier vodIdentifier = null) : base(id, vodIdentifier)
        {
        }

        /// <summary>
        /// The constructor leaves this null until a caller assigns it.
        /// </summary>
        public ICollection<string> LinkedVODIds { get; set; }
    }
}
