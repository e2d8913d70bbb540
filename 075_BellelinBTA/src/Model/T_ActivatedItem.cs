/*
 * Describes one activated item: an external id, the activated service id, a UID and the time it
 * started.
 */
using System;

namespace Bellelin.BTA.Model
{
    public class T_ActivatedItem
    {
        internal const string ElementName = "ActivatedItems";

        internal const string PropertyAppExtId = "AppExtID";

        internal const string PropertyActivatedServiceId = "ActivatedServiceID";

        internal const string PropertyUid = "UID";

        internal const string PropertyStartTime = "StartTime";

        public string AppExtID { get; set; }

        public T_ActivatedServiceID ActivatedServiceId { get; set; }

        public string UID { get; set; }

        /// <summary>
        /// Not nullable, so if it is never set it holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime StartTime { get; set; }
    }
}
