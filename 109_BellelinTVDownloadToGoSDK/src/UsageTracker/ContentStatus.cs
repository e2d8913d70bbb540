/*
 * Defines a closed set of content statuses as shared immutable instances, each pairing a display
 * Name with an internal Value string such as "DOWNLOAD_FAILED". The private constructor prevents
 * any further instances, so statuses are compared by reference, and Undefined stands for no status
 * as null. Values lists each distinct instance once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
    public sealed class ContentStatus
    {
        #region public enum getter(s)
        public static readonly ContentStatus Undefined = null;

        public static readonly ContentStatus DownloadCancelled = new ContentStatus("DownloadCancelled", "DOWNLOAD_CANCELLED");
        public static readonly ContentStatus DownloadFailed = new ContentStatus("DownloadFailed", "DOWNLOAD_FAILED");
        public static readonly ContentStatus ContentPeriodExpired = new ContentStatus("ContentPeriodExpired", "CONTENT_PERIOD_EXPIRED");
        public static readonly ContentStatus ContentDeleted = new ContentStatus("ContentDeleted", "CONTENT_DELETED");

        //Client side statuses of a held download: still on the device, or still being downloaded.
        public static readonly ContentStatus Available = new ContentStatus("Available", "CONTENT_AVAILABLE");
        public static readonly ContentStatus Downloading = new ContentStatus("Downloading", "DOWNLOADING");

        //The names the download request management reports a cancelled and a failed download under.
        public static readonly ContentStatus Cancelled = DownloadCancelled;
        public static readonly ContentStatus Error = DownloadFailed;

        //Server side synchronizer statuses (Back end deletions)
        public static readonly ContentStatus ContentInactivatedAtBackend = new ContentStatus("ContentInactivatedAtBackend", "CONTENT_INACTIVATED_AT_BACKEND");
        public static readonly ContentStatus ContentDeletedAtBackend = new ContentStatus("ContentDeletedAtBackend", "CONTENT_DELETED_AT_BACKEND");
        public static readonly ContentStatus ContentLifecycleEndedAtBackend = new ContentStatus("ContentLifecycleEndedAtBackend", "CONTENT_LIFECYCLE_ENDED_AT_BACKEND");
        public static readonly ContentStatus NoSubscriptionAtBackend = new ContentStatus("NoSubscriptionAtBackend", "NO_SUBSCRIPTION_AT_BACKEND");

        /// <summary>
        /// Declared after every instance for the same ordering reason; it holds ten entries and
        /// leaves out Undefined and the two aliases.
        /// </summary>
        public static readonly IEnumerable<ContentStatus> Values = new ReadOnlyCollection<ContentStatus>(new[]
        {
            DownloadCancelled,
            DownloadFailed,
            ContentPeriodExpired,
            ContentDeleted,
            Available,
            Downloading,
            ContentInactivatedAtBackend,
            ContentDeletedAtBackend,
            ContentLifecycleEndedAtBackend,
            NoSubscriptionAtBackend
        });
        #endregion

        #region constructor(s)
        private ContentStatus(string name, string value)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Value = value ?? throw new ArgumentNullException(nameof(value));
        }
        #endregion

        #region properties
        public string Name { get; }
        /// <summary>
        /// Value is the upper-case string, visible only inside the SDK; Name feeds ToString, so
        /// DownloadFailed prints "ContentStatus.DownloadFailed".
        /// </summary>
        internal string Value { get; }
        #endregion

        #region public method(s)
        public override string ToString() => "ContentStatus." + Name;
        #endregion
    }
}
