/*
 * Recording quota record with an id fixed at construction and settable quota, usage, warning
 * threshold, alarm flag and cleanup date.
 */
using System;
using Bellelin.Core.Identification;
using Selberio.Core;

namespace Bellelin.TV.DataModel
{
    public class RecordingQuotaDataModel : IRecordingQuotaDataModel
    {
        public RecordingQuotaDataModel(string id)
        {
            Id = id;
        }

        protected virtual string Id { get; }

        string IIdentifiable<string>.Id
        {
            get
            {
                return Id;
            }
        }

        public LTCType LTCType { get; set; }

        public TimeSpan Quota { get; set; }

        public TimeSpan UsedQuota { get; set; }

        public TimeSpan WarningThreshold { get; set; }

        public bool IsAlarmActive { get; set; }

        public DateTime? CleanupDate { get; set; }

        bool IEquatable<string>.Equals(string other)
        {
            // A null Id matches nothing, not even a null argument.
            return Id?.Equals(other) ?? false;
        }
    }
}
