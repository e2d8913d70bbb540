/*
 * Converts BTA recording quotas, one at a time or as a list, into quota data models, mapping the
 * retention type through the injected converter. The list and single conversions share the private
 * Convert.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class RecordingQuotaConverter :
        IConverter<List<T_RecordingQuota>, List<IRecordingQuotaDataModel>>,
        IConverter<T_RecordingQuota, IRecordingQuotaDataModel>
    {
        public RecordingQuotaConverter(IConverter<T_Retention, LTCType> retentionToLTCTypeConverter)
        {
            RetentionToLTCTypeConverter = retentionToLTCTypeConverter ?? throw new ArgumentNullException(nameof(retentionToLTCTypeConverter));
        }

        /// <summary>
        /// Protected virtual so a subclass can supply another retention converter; the constructor
        /// rejects null.
        /// </summary>
        protected virtual IConverter<T_Retention, LTCType> RetentionToLTCTypeConverter { get; }

        #region Conversions
        List<IRecordingQuotaDataModel> IConverter<List<T_RecordingQuota>, List<IRecordingQuotaDataModel>>.Convert(List<T_RecordingQuota> source)
        {
            if (source == null)
            {
                return null;
            }

            // A null list gives null; otherwise each item is converted in order into a new list.
            return source.Select(Convert).ToList();
        }

        IRecordingQuotaDataModel IConverter<T_RecordingQuota, IRecordingQuotaDataModel>.Convert(T_RecordingQuota source)
        {
            return Convert(source);
        }

        /// <summary>
        /// Used quota is the quota hours times the used percentage over 100: 20 hours at 35 percent
        /// give 7 hours. Dividing by 100.0 keeps fractions, so 10 hours at 5 percent give half an
        /// hour. A missing warning threshold becomes Int32.MaxValue minutes, and the model's id is
        /// null.
        /// </summary>
        private IRecordingQuotaDataModel Convert(T_RecordingQuota source)
        {
            return new RecordingQuotaDataModel(null)
            {
                CleanupDate = source.CleanupStartDate,
                IsAlarmActive = source.IsAlarmingActive,
                LTCType = RetentionToLTCTypeConverter.Convert(source.RetentionType),
                Quota = TimeSpan.FromHours(source.QuotaHours),
                UsedQuota = TimeSpan.FromHours((source.QuotaHours * source.UsedQuotaPercentage) / 100.0),
                WarningThreshold = TimeSpan.FromMinutes(source.WarningThresholdInMinutes ?? Int32.MaxValue)
            };
        }

        #endregion

    }
}
