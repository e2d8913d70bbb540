/*
 * Settable data holder for a client's session-based id, instance id and supported MIME types.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel {
    public class ClearClient : IClearClient {

        public string SessionBasedId { get; set; }
        public string ClearClientInstanceId { get; set; }

        public ICollection<MimeType> MimeTypes { get; set; }
    }
}
