using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// Converts the BTA recording quota to domain recording quota
    /// </summary>
    public class RecordingQuotaConverter : IConverter<List<T_RecordingQuota>, List<IRecordingQuotaDataModel>>, IConverter<T_RecordingQuota, IRecordingQuotaDataModel>
    {
        protected virtual IConverter<T_Retention, LTCType> RetentionToLTCTypeConverter { get; }

        #region .ctors

        /// <summary>
        /// Initializes a new instance of the <see cref="RecordingQuotaConverter"/> class.
        /// </summary>
        /// <param name="retentionToLTCTypeConverter">The retention to LTC type converter.</param>
        /// <exception cref="System.ArgumentNullException">retentionToLTCTypeConverter</exception>
        public RecordingQuotaConverter(IConverter<T_Retention, LTCType> retentionToLTCTypeConverter)
        {
            this.RetentionToLTCTypeConverter = retentionToLTCTypeConverter ?? throw new ArgumentNullException(nameof(retentionToLTCTypeConverter));
        }

        #endregion

        #region IConverter<List<T_RecordingQuota>, List<IRecordingQuotaDataModel>> Members

        /// <summary>
        /// Converts the domain recording quota from BTA recording quota.
        /// </summary>
        /// <param name="source">The source BTA recording quota.</param>
        /// <returns></returns>
        List<IRecordingQuotaDataModel> IConverter<List<T_RecordingQuota>, List<IRecordingQuotaDataModel>>.Convert(List<T_RecordingQuota> source)
        {
            if (source == null) return null;

            // The result has the same order and count as the source list, and an empty list gives
            // an empty list.
            var RecQuotas = source.Select(Convert).ToList();

            return RecQuotas;
        }
        #endregion

        #region IConverter<T_RecordingQuota, IRecordingQuotaDataModel> Members

        /// <summary>
        /// Converts the specified BTA recording quota to a domain recording quota.
        /// </summary>
        /// <param name="source">The BTA RecordingQuota to convert.</param>
        /// <returns></returns>
        IRecordingQuotaDataModel IConverter<T_RecordingQuota, IRecordingQuotaDataModel>.Convert(T_RecordingQuota source)
        {
            return Convert(source);
        }
        #endregion

        #region Convert ==> Recording Quota

        /// <summary>
        /// Converts the domain recording quota from BTA recording quota.
        /// </summary>
        /// <param name="source">The source BTA recording quota.</param>
        /// <returns></returns>
        private IRecordingQuotaDataModel Convert(T_RecordingQuota source)
        {
            // A null element in the source list makes this throw, because source is dereferenced
            // without a check.
            return new RecordingQuotaDataModel(null)
            {
                CleanupDate = source.CleanupStartDate,
                IsAlarmActive = source.IsAlarmingActive,
                LTCType = RetentionToLTCTypeConverter.Convert(source.RetentionType),
                Quota = TimeSpan.FromHours(source.QuotaHours),
                //BTA gives the used in percentage, convert back to timespan in hours
                UsedQuota = TimeSpan.FromHours((source.QuotaHours * source.UsedQuotaPercentage) / 100d),
                WarningThreshold = TimeSpan.FromMinutes(source.WarningThresholdInMinutes ?? int.MaxValue)
            };
        }
        #endregion

    }
}
