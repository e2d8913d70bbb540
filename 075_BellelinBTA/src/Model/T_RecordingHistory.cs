/*
 * List of recordings plus SubscriberId, TotalRecordings and CountByServer, all set separately from
 * the list contents.
 */
using System.Collections.Generic;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_RecordingHistory : List<T_Recording>
    {
        internal const string PropertyListItem = "Recording";
        internal const string PropertySubscriberId = "subscriberid";
        internal const string PropertyTotalRecordings = "totalRecordings";
        internal const string PropertyCountByServer = "count";

        public T_RecordingHistory()
        {
        }

        public T_RecordingHistory(IEnumerable<T_Recording> collection) : base(collection)
        {
        }

        public T_ID SubscriberId { get; set; }

        /// <summary>
        /// Not computed from Count; the two may differ, as may CountByServer.
        /// </summary>
        public int TotalRecordings { get; set; }

        public int CountByServer { get; set; }
    }
}
