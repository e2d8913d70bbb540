/*
 * Settable description of an unencrypted client: its instance id and accepted MIME types.
 */
namespace Bellelin.TV.DataModel
{
    using System.Collections.Generic;

    public interface IClearClient : IStreamingPropertiesBase
    {
        string ClearClientInstanceId { get; set; }

        ICollection<MimeType> MimeTypes { get; set; }
    }
}
