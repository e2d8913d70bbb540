/*
 * Holds the download action and delete reason strings for download event messages, stored exactly
 * as given.
 */
namespace Bellelin.TV.DataCollection.Messages.Parts
{
    /// <summary />
    public class DownloadEventSpecificMessageParts
    {
        /// <summary />
        public DownloadEventSpecificMessageParts(string downloadAction, string deleteReason)
        {
            // Neither string is checked, so either may be null or empty.
            DownloadAction = downloadAction;
            DeleteReason = deleteReason;
        }



        /// <summary />
        public string DownloadAction
        {
            get;
        }

        /// <summary />
        public string DeleteReason
        {
            get;
        }
    }
}
