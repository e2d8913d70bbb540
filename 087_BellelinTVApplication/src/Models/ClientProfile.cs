namespace Bellelin.TV.Application.Models
{
    using System.Collections.Generic;

    /// <summary>
    /// Defines the capabilities and configuration of a certain Client profile.
    /// </summary>
    public class ClientProfile
    {
         /// <summary>
        /// Gets or sets the supported network connection types.
        /// </summary>
        /// <value>
        /// The supported network connection types.
        /// </value>
        public virtual IList<NetworkConnectionType> SupportedNetworkConnectionTypes { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is adult content filtered out.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [adult content filtered]; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsAdultContentFilteredOut { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether we have to filter out dash content.
        /// </summary>
        public virtual bool IsNonDashContentFilteredOut { get; set; }
    }
}
