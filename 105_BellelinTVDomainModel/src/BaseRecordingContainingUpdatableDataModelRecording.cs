using System;
using System.Collections.Generic;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;


namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Base recording that wraps a data-layer recording and reads its stored values (id, user,
    /// series, start, runtime, availability, LTC type, playability) straight from it. The wrapped
    /// record can be replaced by a newer one (UpdateDecoratedObject); the properties whose values
    /// differ are then raised as changed, so derived values follow.
    /// </summary>
    public abstract class BaseRecordingContainingUpdatableDataModelRecording : BaseRecording
        , IContainer<IRecordingDataModel>
        , IUpdatableDecorator<IRecording>
#pragma warning disable CS0618 // the obsolete interface is still the one recording decorators test for
        , Bellelin.Core.IUpdatableDecoratedObject<IRecording>
#pragma warning restore CS0618
    {
        private IRecordingDataModel _ContainingDataModel;

        public BaseRecordingContainingUpdatableDataModelRecording(IRecordingDataModel recordingDataModel, IConverter<DataModel.LTCType, LTCType> ltcConverter)
        {
            // The wrapped model is required because the stored values read from it; a null fails
            // here instead of on first use.
            _ContainingDataModel = recordingDataModel ?? throw new ArgumentNullException(nameof(recordingDataModel));
            LtcConverter = ltcConverter ?? throw new ArgumentNullException(nameof(ltcConverter));
        }

        /// <summary>
        /// Converts the LTC type of the record to the domain type on every read.
        /// </summary>
        protected virtual IConverter<DataModel.LTCType, LTCType> LtcConverter { get; }

        protected IRecordingDataModel ContainingDataModel => _ContainingDataModel;

        public override string Id => ContainingDataModel.Id;

        protected override string UserId => ContainingDataModel.UserId;
        protected override string SeriesId => ContainingDataModel.SeriesId;
        protected override DateTime Start => ContainingDataModel.Start;
        protected override long RuntimeMilliseconds => ContainingDataModel.RuntimeMilliseconds;
        protected override DateTime? AvailableUntil => ContainingDataModel.AvailableUntil;
#pragma warning disable CS0618
        protected override string AiringId => ContainingDataModel.AiringId;
#pragma warning restore CS0618
        protected override bool? IsPlayable => ContainingDataModel.IsPlayable;

        protected override LTCType LTCType
        {
            get => LtcConverter.Convert(ContainingDataModel.LTCType);
            set
            {
                // The record keeps the data model type: the value goes back through the inverse
                // conversion (LTCConverter converts both ways).
                IConverter<LTCType, DataModel.LTCType> inverseConverter = LtcConverter as IConverter<LTCType, DataModel.LTCType> ?? Converters.ConverterFactory.LTCConverter;
                DataModel.LTCType containedValue = inverseConverter.Convert(value);

                // Assigning a value that maps to the current record value raises no notification.
                if (!Equals(containedValue, ContainingDataModel.LTCType))
                {
                    ContainingDataModel.LTCType = containedValue;
                    OnPropertyChanged(nameof(LTCType));
                }
            }
        }

        IRecordingDataModel IContainer<IRecordingDataModel>.ContainedItem => ContainingDataModel;

        /// <summary>
        /// Takes the data model out of the given (possibly decorated) recording and holds it in
        /// place of the current one; the names of the values that differ are raised afterwards, so
        /// handlers read the new values. A recording without a data model leaves this one as is.
        /// </summary>
        protected virtual void UpdateDecoratedObject(IRecording decoratedObject)
        {
            if (decoratedObject == null)
            {
                throw new ArgumentNullException(nameof(decoratedObject));
            }

            IRecordingDataModel containedItem = decoratedObject.ConvertDecorating<IRecording, IRecordingDataModel>();
            if (containedItem != null)
            {
                IRecordingDataModel oldValue = ContainingDataModel;

                _ContainingDataModel = containedItem;

                foreach (string propertyName in GetChangedPropertyNames(oldValue, containedItem))
                {
                    OnPropertyChanged(propertyName);
                }
            }
        }

        private static IEnumerable<string> GetChangedPropertyNames(IRecordingDataModel oldValue, IRecordingDataModel newValue)
        {
            var result = new List<string>();

            if (!Equals(oldValue?.Id, newValue?.Id))
            {
                result.Add(nameof(Id));
            }

            if (!Equals(oldValue?.AvailableUntil, newValue?.AvailableUntil))
            {
                result.Add(nameof(AvailableUntil));
            }

            if (!Equals(oldValue?.LTCType, newValue?.LTCType))
            {
                result.Add(nameof(LTCType));
            }

            if (!Equals(oldValue?.RuntimeMilliseconds, newValue?.RuntimeMilliseconds))
            {
                result.Add(nameof(RuntimeMilliseconds));
            }

            if (!Equals(oldValue?.SeriesId, newValue?.SeriesId))
            {
                result.Add(nameof(SeriesId));
            }

            if (!Equals(oldValue?.Start, newValue?.Start))
            {
                result.Add(nameof(Start));
            }

            if (!Equals(oldValue?.UserId, newValue?.UserId))
            {
                result.Add(nameof(UserId));
            }

            if (!Equals(oldValue?.IsPlayable, newValue?.IsPlayable))
            {
                result.Add(nameof(IsPlayable));
            }

            // The order of the names sets the order in which notifications are raised.
            return result;
        }

        void IUpdatableDecorator<IRecording>.UpdateDecoratedObject(IRecording decoratedObject)
        {
            UpdateDecoratedObject(decoratedObject);
        }

#pragma warning disable CS0618
        void Bellelin.Core.IUpdatableDecoratedObject<IRecording>.UpdateDecoratedObject(IRecording decoratedObject)
#pragma warning restore CS0618
        {
            UpdateDecoratedObject(decoratedObject);
        }
    }
}
