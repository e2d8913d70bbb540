/*
 * Airing model with a start time and a Quality, compared by Id.
 */
using System;

namespace Bellelin.TV.Messages.Model
{
    public class Airing : BaseObject
    {
        public DateTime Start { get; set; }
        public Quality Quality { get; set; }
    }


}
