/*
 * Decorates another airing converter. The inner converter turns the data model into a domain
 * airing, and the result is wrapped in a ProgressAwareAiring that is given the event bus. The
 * explicit interface Convert forwards to a protected virtual Convert, and the inner converter is
 * exposed through IDecorator.
 */
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel.Services;
using DataModAliasable = Bellelin.TV.DataModel.IAiringDataModel;
using DomainModAliasable = Bellelin.TV.DomainModel.Services.IAiring;

namespace Bellelin.TV.DomainModel.Converters
{
    using System;
    using System.Text;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.DecoratorPattern;
    using Bellelin.Core.PublishSubscribePattern.TaskBased;

    public class ProgressAwareAiringToDomainModelConverter : IConverter<DataModAliasable, DomainModAliasable>, IDecorator<IConverter<DataModAliasable, DomainModAliasable>>
    {
        /// <summary>
        /// Protected virtual with private setters, so subclasses can read or override these
        /// properties while only the constructor assigns them.
        /// </summary>
        protected virtual IConverter<DataModAliasable, DomainModAliasable> DecoratedObject { get; private set; }
        protected virtual ISubscriptionManager EventBus { get; private set; }
        public ProgressAwareAiringToDomainModelConverter(IConverter<DataModAliasable, DomainModAliasable> decoratedObject, ISubscriptionManager eventBus)
        {
            if (decoratedObject == null)
            {
                throw new ArgumentNullException("decoratedObject");
            }

            if (eventBus == null)
            {
                throw new ArgumentNullException("eventBus");
            }

            this.EventBus = eventBus;
            this.DecoratedObject = decoratedObject;
        }

        #region IDecorator<IConverter<DataModAliasable,DomainModAliasable>> Members

        IConverter<DataModAliasable, DomainModAliasable> IDecorator<IConverter<DataModAliasable, DomainModAliasable>>.DecoratedObject
        {
            get
            {
                return this.DecoratedObject;
            }
        }

        #endregion

        #region IConverter<DataModAliasable,DomainModAliasable> Members

        /// <summary>
        /// Forwards to the protected virtual method, so a subclass override also applies to calls
        /// made through the interface.
        /// </summary>
        DomainModAliasable IConverter<DataModAliasable, DomainModAliasable>.Convert(DataModAliasable source)
        {
            return this.Convert(source);
        }

        #endregion

        protected virtual DomainModAliasable Convert(DataModAliasable source)
        {
            // The inner conversion runs first, and whatever it returns, including null, goes
            // straight to the ProgressAwareAiring constructor.
            return new ProgressAwareAiring(this.DecoratedObject.Convert(source), this.EventBus);
        }
    }
}
