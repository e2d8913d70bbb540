using Bellelin.TV.DataModel;
using System;

namespace Bellelin.TV.DataModel
{
    public class RentedVODDataModel : VODDataModel, IRentedVODDataModel
    {
        /// <summary>
        /// Constructs a new rented VOD data model instance.
        /// </summary>
        /// <param name="id"></param>
        public RentedVODDataModel(string id) : base(id)
        {
        }

        public IConfiguration Configuration { get; set; }

        /// <summary>
        /// Start and Expire are set independently. Nothing here keeps Expire later than Start.
        /// </summary>
        public DateTime Expire { get; set; }

        public string RentalId { get; set; }

        public DateTime Start { get; set; }
    }
}
