/*
 * Wraps a recording quota data model as a read-only domain object that passes its durations, alarm
 * flag and cleanup date through unchanged and converts its LTC type through the converter factory.
 * Protected virtual properties hold each value, and the explicit interface members read through
 * them, so a subclass override reaches both interfaces.
 */
namespace Bellelin.TV.DomainModel
{
    #region using ...

    using System;

    using Bellelin.Core.Container;
    using Bellelin.TV.DataModel;
    using Bellelin.TV.DomainModel.Converters;

    #endregion

    /// <summary>
    ///   The <see cref="RecordingQuota" />
    ///   implements <see cref="IRecordingQuota" />
    /// </summary>
    public class RecordingQuota : BaseDomainModel, IRecordingQuota, IContainer<IRecordingQuotaDataModel>
    {
        public RecordingQuota(IRecordingQuotaDataModel containedItem)
        {
            // Rejecting null here lets every getter dereference ContainedItem without its own
            // check.
            ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));
        }

        protected virtual IRecordingQuotaDataModel ContainedItem { get; }

        /// <summary>
        /// Conversion runs on every read with nothing cached, so it always reflects the data
        /// model's current value.
        /// </summary>
        protected virtual LTCType LTCType => ConverterFactory.LTCConverter.Convert(ContainedItem.LTCType);

        protected virtual TimeSpan Quota => ContainedItem.Quota;

        protected virtual TimeSpan UsedQuota => ContainedItem.UsedQuota;

        protected virtual TimeSpan WarningThreshold => ContainedItem.WarningThreshold;

        protected virtual bool IsAlarmActive => ContainedItem.IsAlarmActive;

        protected virtual DateTime? CleanupDate => ContainedItem.CleanupDate;

        IRecordingQuotaDataModel IContainer<IRecordingQuotaDataModel>.ContainedItem => ContainedItem;

        LTCType IRecordingQuota.LTCType => LTCType;

        TimeSpan IRecordingQuota.Quota => Quota;

        TimeSpan IRecordingQuota.UsedQuota => UsedQuota;

        TimeSpan IRecordingQuota.WarningThreshold => WarningThreshold;

        bool IRecordingQuota.IsAlarmActive => IsAlarmActive;

        DateTime? IRecordingQuota.CleanupDate => CleanupDate;
    }
}
