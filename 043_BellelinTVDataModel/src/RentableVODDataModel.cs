/*
 * VOD model that adds the configurations it can be rented in; the collection is null until set.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
    public class RentableVODDataModel : VODDataModel, IRentableVODDataModel
    {
        public RentableVODDataModel(string id) : base(id)
        {
        }

        public ICollection<IConfiguration> AvailableConfigurations { get; set; }
    }
}
