/*
 * Immutable holder of three storage sizes used as quota data by VodDownloadEventMessage.
 */
namespace Bellelin.TV.DataCollection.Messages.Parts
{
    /// <summary />
    public class QuotaEventSpecificMessageParts
    {
        /// <summary />
        public QuotaEventSpecificMessageParts(ulong totalStorageSize, ulong usedStorageSize, ulong currentDownloadSize)
        {
            // The sizes are stored with no check between them, so the used or current download
            // size may exceed the total. Being unsigned, none can be negative.
            TotalStorageSize = totalStorageSize;
            UsedStorageSize = usedStorageSize;
            CurrentDownloadSize = currentDownloadSize;
        }



        /// <summary />
        public ulong TotalStorageSize
        {
            get;
        }

        /// <summary />
        public ulong UsedStorageSize
        {
            get;
        }

        /// <summary />
        public ulong CurrentDownloadSize
        {
            get;
        }
    }
}
