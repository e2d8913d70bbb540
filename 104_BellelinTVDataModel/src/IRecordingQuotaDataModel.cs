/*
 * Recording quota state: total, used and warning threshold as TimeSpans, an alarm flag and an
 * optional cleanup date.
 */
using System;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// RecordingQuota Information
    /// </summary>
    public interface IRecordingQuotaDataModel : IBaseDataModel
    {
        LTCType LTCType { get; }

        TimeSpan Quota { get; }

        TimeSpan UsedQuota { get; }

        TimeSpan WarningThreshold { get; }

        bool IsAlarmActive { get; }

        DateTime? CleanupDate { get; }
    }
}
