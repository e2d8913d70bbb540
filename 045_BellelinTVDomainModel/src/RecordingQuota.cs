/*
 * Presents a recording quota data model as a read-only domain model. It forwards the quota, usage,
 * warning threshold, alarm state and cleanup date unchanged, and converts only the LTC type to its
 * domain form. The data model is fixed at construction and is also handed out through the
 * decorator interface.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.DomainModel
{
    using Bellelin.Core;
    using Bellelin.TV.DomainModel.Converters;
    using System;

    /// <summary>
    /// This class keeps track on the quota used for a recording type for the logged in user
    /// </summary>
    public class RecordingQuota
        : BaseDomainModel, IRecordingQuota
    {
        readonly IRecordingQuotaDataModel _DecoratedObject;

        /// <summary>
        /// Creates an instance of <see cref="RecordingQuota"/>.
        /// </summary>
        /// <param name="decoratedObject">Contains the business data of the model.</param>
        public RecordingQuota(IRecordingQuotaDataModel decoratedObject)
        {
            // A null data model is rejected here, so the getters below dereference it without
            // checks.
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        #region IRecordingQuota Interface implementation
        public LTCType LTCType
        {
            get
            {
                // Converted on each read with the converter from ConverterFactory; this class
                // takes no converter through its constructor.
                return ConverterFactory.LTCConverter.Convert(_DecoratedObject.LTCType);
            }
        }

        public TimeSpan Quota
        {
            get
            {
                return _DecoratedObject.Quota;
            }
        }

        public TimeSpan UsedQuota
        {
            get
            {
                return _DecoratedObject.UsedQuota;
            }
        }

        public TimeSpan WarningThreshold
        {
            get
            {
                return _DecoratedObject.WarningThreshold;
            }
        }

        public bool IsAlarmActive
        {
            get
            {
                return _DecoratedObject.IsAlarmActive;
            }
        }

        public DateTime? CleanupDate
        {
            get
            {
                return _DecoratedObject.CleanupDate;
            }
        }

        #endregion

        #region IDecoratorPattern Interface Implementation
        /// <summary>
        /// Returns the same instance passed to the constructor, so every getter reads its current
        /// values.
        /// </summary>
        IRecordingQuotaDataModel IDecoratorPattern<IRecordingQuotaDataModel>.DecoratedObject
        {
            get
            {
                return _DecoratedObject;
            }
        }
        #endregion
    }
}
