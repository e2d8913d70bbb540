/*
 * Holds the result of an activation, naming the activated service and when it started; StartTime
 * reads DateTime.MinValue if never set.
 */
using System;

namespace Bellelin.BTA.Model
{
    public class T_ActivationResponse
    {
        internal const string ElementName = "Activation";

        internal const string PropertyActivatedServiceId = "ActivatedServiceID";

        internal const string PropertyStartTime = "StartTime";

        public T_ActivatedServiceID ActivatedServiceId { get; set; }

        public DateTime StartTime { get; set; }
    }
}
