/*
 * Decorates a recording converter. The inner converter produces the domain recording, and the
 * result is wrapped in a ProgressAwareRecording that gets the event bus. The same instance also
 * converts showcase recordings by sending them through that recording path and casting the result
 * back.
 */
using DataModAliasable = Bellelin.TV.DataModel.IRecordingDataModel;
using DomainModAliasable = Bellelin.TV.DomainModel.Services.IRecording;

using DataModAliasableShowCaseRecording = Bellelin.TV.DataModel.IShowCaseRecording;
using DomainModAliasableShowCaseRecording = Bellelin.TV.DomainModel.Services.IShowCaseRecording;

namespace Bellelin.TV.DomainModel.Converters
{
    using System;
    using System.Text;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.DecoratorPattern;
    using Bellelin.Core.PublishSubscribePattern.TaskBased;
    using Bellelin.TV.DomainModel.Services;

    public class ProgressAwareRecordingToDomainModelConverter : IConverter<DataModAliasable, DomainModAliasable>, IConverter<DataModAliasableShowCaseRecording, DomainModAliasableShowCaseRecording>, IDecorator<IConverter<DataModAliasable, DomainModAliasable>>
    {
        /// <summary>
        /// Both dependencies are set once in the constructor, after null checks, and never change.
        /// </summary>
        private readonly IConverter<DataModAliasable, DomainModAliasable> _DecoratedObject;
        private readonly ISubscriptionManager _EventBus;

        public ProgressAwareRecordingToDomainModelConverter(IConverter<DataModAliasable, DomainModAliasable> decoratedObject, ISubscriptionManager eventBus)
        {
            if (decoratedObject == null)
            {
                throw new ArgumentNullException("decoratedObject");
            }

            if (eventBus == null)
            {
                throw new ArgumentNullException("eventBus");
            }

            this._EventBus = eventBus;
            this._DecoratedObject = decoratedObject;
        }

        #region IDecorator<IConverter<DataModAliasable,DomainModAliasable>> Members

        IConverter<DataModAliasable, DomainModAliasable> IDecorator<IConverter<DataModAliasable, DomainModAliasable>>.DecoratedObject
        {
            get
            {
                return this._DecoratedObject;
            }
        }

        #endregion

        #region IConverter<DataModAliasable,DomainModAliasable> Members

        DomainModAliasable IConverter<DataModAliasable, DomainModAliasable>.Convert(DataModAliasable source)
        {
            // The wrapper is built around whatever the inner converter returns, so any shaping of
            // the data happens there first.
            return new ProgressAwareRecording(this._DecoratedObject.Convert(source), this._EventBus);
        }

        #endregion

        #region IConverter<DataModAliasableShowCaseRecording, DomainModAliasableShowCaseRecording> Members

        DomainModAliasableShowCaseRecording IConverter<DataModAliasableShowCaseRecording, DomainModAliasableShowCaseRecording>.Convert(DataModAliasableShowCaseRecording source)
        {
            // The source is cast to IRecordingDataModel, which throws InvalidCastException if the
            // object does not implement it. The result goes through the recording conversion
            // above, and the as-cast returns null when the produced object is not an
            // IShowCaseRecording.
            return ((IConverter<DataModAliasable, DomainModAliasable>)this).Convert((DataModAliasable)source) as DomainModAliasableShowCaseRecording;
        }

        #endregion
    }
}
