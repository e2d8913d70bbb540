using System.Collections.Generic;
using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a RTSP server URL list.
    /// </summary>
    public class T_RtspURLList : List<RtspURL>
    {
        /// <summary>
        /// Element name for each server entry in the list.
        /// </summary>
        internal const string PropertyListItem = "RtspURL";
        /// <summary>
        /// The server count is held separately from the list, so ServerCount need not equal Count.
        /// </summary>
        internal const string PropertyNrServers = "nrServers";

        /// <summary>
        /// Initializes a new instance of the <see cref="T_RtspURLList"/> class.
        /// </summary>
        public T_RtspURLList()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T_RtspURLList"/> class.
        /// </summary>
        public T_RtspURLList(IEnumerable<RtspURL> collection)
            : base(collection)
        {
        }

        /// <summary>
        /// Gets or sets the total number of servers.
        /// </summary>
        public int ServerCount { get; set; }
    }
}
