/*
 * Wraps a data-model feature subscription, exposing it only through the explicit IContainer
 * implementation, and adds its own settable feature flags for lock state, replay, NPVR, LTC, pause
 * and icon.
 */
using System;
using Bellelin.Core.Container;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel.EnumTypes;

namespace Bellelin.TV.DomainModel
{
    public class FeatureSubscription : Subscription, IFeatureSubscription, IContainer<DataModel.IFeatureSubscription>
    {
        public FeatureSubscription(DataModel.IFeatureSubscription decoratedObject)
        {
            ContainedItem = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        protected virtual DataModel.IFeatureSubscription ContainedItem { get; }

        /// <summary>
        /// These values are stored on this object and are never read from the wrapped data object.
        /// </summary>
        public bool? IsLocked { get; set; }
        public ReplayType Replay { get; set; }
        public NPVRType NPVR { get; set; }
        public LTCType LTC { get; set; }
        public string Icon { get; set; }
        public PauseType Pause { get; set; }
        DataModel.IFeatureSubscription IContainer<DataModel.IFeatureSubscription>.ContainedItem => ContainedItem;
    }
}
