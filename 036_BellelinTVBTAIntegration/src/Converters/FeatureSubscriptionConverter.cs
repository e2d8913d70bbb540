/*
 * Builds a feature subscription from BTA account information. The subscriber id becomes the
 * subscription's id. Each subscribed package that IsValidPackage accepts at the current time then
 * has its subtypes turned into replay, long-term conservation, NPVR and pause settings by
 * UpdateSubscription. All valid packages are applied one after another onto the same subscription
 * object.
 */
using System;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.TimeServices;
using Bellelin.TV.DataModel;
using EnumTypes = Bellelin.TV.DataModel.EnumTypes;
using BTAModelPackageItemSubType = Bellelin.BTA.Model.T_PackageItemSubtype;
using BTAModelPackageItemType = Bellelin.BTA.Model.T_PackageItemType;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// Convert feature subscriptions.
    /// </summary>
    public class FeatureSubscriptionConverter : IConverter<T_AccountInfo, IFeatureSubscription>
    {
        /// <summary>
        /// Supplies the current time as a task; Convert blocks on it once per call.
        /// </summary>
        private readonly IReadOnlyTimeService<System.Threading.Tasks.Task<DateTime>> _TimeService;
        internal FeatureSubscriptionConverter(IReadOnlyTimeService<System.Threading.Tasks.Task<System.DateTime>> timeService)
        {
            if (timeService == null)
            {
                throw new ArgumentNullException(nameof(timeService));
            }

            _TimeService = timeService;
        }

        /// <summary>
        /// Converts a <see cref="T_AccountInfo"/> object to a <see cref="IFeatureSubscription"/> object.
        /// </summary>
        /// <param name="source">
        /// The account_info object we want to convert.
        /// </param>
        /// <returns>
        /// A feature subscription or <c>null</c> when paramter source is <c>null</c>.
        /// </returns>
        public IFeatureSubscription Convert(T_AccountInfo source)
        {
            if (source == null)
            {
                return null;
            }

            // The numeric subscriber id is turned into its string form to serve as the
            // subscription's id.
            FeatureSubscription subscription = new FeatureSubscription(source.SubscriberId.ToString());

            // An account without a package list still gives a subscription, keeping whatever
            // features the constructor set.
            if (source.ItemPackageTypeList == null)
            {
                return subscription;
            }

            // The time is read once, so every package is checked against the same instant, and the
            // calling thread waits until the task completes.
            DateTime now = _TimeService.GetCurrentTime().GetAwaiter().GetResult();

            foreach (T_ItemSubscribedPackageType itemPackageType in source.ItemPackageTypeList)
            {
                if (IsValidPackage(itemPackageType, now))
                {
                    UpdateSubscription(subscription, itemPackageType);
                }
            }

            return subscription;
        }

        private static void UpdateSubscription(FeatureSubscription subscription, T_ItemSubscribedPackageType itemPackageType)
        {
            // A package without ItemSubtypes or a subtype list grants no feature.
            if (itemPackageType.ItemSubtypes?.ItemSubtypeList == null)
            {
                return;
            }

            foreach (T_PackageItemSubtype subType in itemPackageType.ItemSubtypes.ItemSubtypeList)
            {
                // Names are matched exactly, including case, and unknown subtype names change
                // nothing.
                switch (subType.Name)
                {
                    case "CUTV":
                        // ReplayPlus takes precedence whatever the order. For example, the
                        // subtypes AdSkp then CUTV leave ReplayPlus, and CUTV then AdSkp also end
                        // on ReplayPlus.
                        if (subscription.Replay != EnumTypes.ReplayType.ReplayPlus)
                        {
                            subscription.Replay = EnumTypes.ReplayType.Replay;
                        }

                        break;
                    case "AdSkp":
                        subscription.Replay = EnumTypes.ReplayType.ReplayPlus;
                        break;
                    case "LTnPVR":
                        subscription.LTC = LTCType.LongTermConservation;
                        break;
                    case "NPVR":
                        subscription.NPVR = EnumTypes.NPVRType.NPVR;
                        break;
                    case "PAUSE":
                        subscription.Pause = EnumTypes.PauseType.Pause;
                        break;
                }
            }
        }

        private static bool IsValidPackage(T_ItemSubscribedPackageType itemPackageType, DateTime now)
        {
            // A package counts only if it has an item type named "PVR", is not locked, and now
            // lies inside its start and end dates, both ends included. For example, a package
            // ending exactly at now still counts. A null package fails the first test and gives
            // false.
            if (
                itemPackageType?.ItemTypes?.Any(x => x.Name == "PVR") == true
                && itemPackageType.IsLocked == false
                && itemPackageType.PackageStartDate <= now
                && itemPackageType.PackageEndDate >= now
                )
            {
                return true;
            }

            return false;
        }
    }
}
