using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Nagra specific properties
    /// </summary>
    public class ClearClient : IClearClient
    {
        /// <summary>
        /// Provide a Session Based ID that will be used as a hint for license revocation
        /// </summary>
        public string SessionBasedId { get; set; }

        /// <summary>
        /// Optional ClearClient Instance Id which will be used ti retrieve the ClearClient instance
        /// </summary>
        public string ClearClientInstanceId { get; set; }

        /// <summary>
        /// List of mimetypes for which ClearClient playback will be supported
        /// </summary>
        public ICollection<MimeType> MimeTypes { get; set; }
    }
}
