using System.Collections.Generic;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TV.BOOT.SDK.Model
{
    /// <summary>
    ///     Class Channel.
    /// </summary>
    public class Channel
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        public virtual string Id { get; set; }
        /// <summary>
        /// Gets or sets the stream resources.
        /// </summary>
        /// <value>The stream resources.</value>
        public virtual List<StreamResource> StreamResources { get; set; }
    }
}
