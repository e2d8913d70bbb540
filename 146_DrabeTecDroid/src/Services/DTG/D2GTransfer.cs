/*
 * Transfer record for one stream download: it carries the typed identifier, the id of the
 * WorkManager request doing the work, and a flag that decides how a cancellation of that work is
 * handled.
 */
using Java.Util;
using Bellelin.Core.BLOBTransfer;
using Bellelin.TV.Media;

namespace DrabeTec.Droid.Services.DTG
{
    internal class D2GTransfer : Transfer<MediaResource, MediaResource>
    {
        public D2GTransfer(D2GTransferIdentifier identifier, MediaResource sourceLocation, MediaResource targetLocation, ITransferProgress transferProgress, UUID workerId = null) : base(identifier, sourceLocation, targetLocation, transferProgress)
        {
            Identifier = identifier;
            WorkerID = workerId;
        }

        public UUID WorkerID { get; set; }

        public new D2GTransferIdentifier Identifier { get; }

        public bool MarkedForDeletion { get; set; }
    }
}
