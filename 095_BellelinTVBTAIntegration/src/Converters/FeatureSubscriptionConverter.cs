/*
 * Builds an account's feature subscription from the packages it subscribes to. Convert creates a
 * subscription for the subscriber id and reads the current time once, so every package is judged
 * against the same instant. It skips packages that IsValidPackage rejects. For each remaining
 * package it sets Replay when the external id is one of the two replay identifiers, and
 * UpdateSubscription switches on LTC, NPVR and Pause from the package's subtypes. Flags are only
 * ever set, never cleared, so a feature found in any valid package stays on.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.Time;
using Bellelin.BTA.Model;
using Bellelin.TV.DataModel;
using System;
using System.Linq;
using EnumTypes = Bellelin.TV.DataModel.EnumTypes;

namespace Bellelin.TV.BTAIntegration.Converters
{
   public class FeatureSubscriptionConverter : BaseConverter<T_AccountInfo, IFeatureSubscription>
   {
      private const string _ReplayPackageTypeIdentifier = "TVREPLAY";
      private const string _ReplayPlusPackageTypeIdentifier = "TVREPLAYPL";

      public FeatureSubscriptionConverter(ITimeService timeService)
      {
         TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
      }

      protected override IFeatureSubscription Convert(T_AccountInfo source)
      {
         if (source == null)
            return null;
         // The subscription exists before the package list is checked, so an account with no list
         // still gets one with default feature values.
         FeatureSubscription accountSubscription = new FeatureSubscription(source.SubscriberId.ToString());

         if (source.ItemPackageTypeList == null)
            return accountSubscription;
         DateTime currentTime = TimeService.GetCurrentTime();

         foreach (T_ItemSubscribedPackageType itemPackageType in source.ItemPackageTypeList)
         {
            if (!IsValidPackage(itemPackageType, currentTime))
               continue;

            // When both a replay and a replay-plus package are valid, whichever comes later in the
            // list decides Replay.
            if (IsReplayPackageType(itemPackageType))
               accountSubscription.Replay = GetReplayTypeForPackage(itemPackageType);

            UpdateSubscription(accountSubscription, itemPackageType);
         }
         return accountSubscription;
      }

      protected virtual ITimeService TimeService { get; }

      private static void UpdateSubscription(FeatureSubscription subscription, T_ItemSubscribedPackageType itemPackageType)
      {
         // A package with no subtype container or list adds no flags, and subtypes other than the
         // three below are ignored.
         foreach (T_PackageItemSubtype itemSubtype in itemPackageType.ItemSubtypes?.ItemSubtypeList ?? Enumerable.Empty<T_PackageItemSubtype>())
         {
            if (itemSubtype == T_PackageItemSubtype.LTNPVR)
            {
               subscription.LTC = LTCType.LongTermConservation;
            }
            else if (itemSubtype == T_PackageItemSubtype.NPVR)
            {
               subscription.NPVR = EnumTypes.NPVRType.NPVR;
            }
            else if (itemSubtype == T_PackageItemSubtype.PAUSE)
            {
               subscription.Pause = EnumTypes.PauseType.Pause;
            }
         }
      }

      private static EnumTypes.ReplayType GetReplayTypeForPackage(T_ItemSubscribedPackageType itemPackageType)
      {
         if (itemPackageType.ExternalId == _ReplayPackageTypeIdentifier)
            return EnumTypes.ReplayType.Replay;

         if (itemPackageType.ExternalId == _ReplayPlusPackageTypeIdentifier)
            return EnumTypes.ReplayType.ReplayPlus;

         return EnumTypes.ReplayType.Undefined;
      }

      /// <summary>
      /// Start and end are inclusive, so a package starting or ending exactly at now is valid. A
      /// package without the PVR item type is skipped entirely, even when its external id marks it
      /// as a replay package.
      /// </summary>
      private static bool IsValidPackage(T_ItemSubscribedPackageType itemPackageType, DateTime now)
      {
         if (itemPackageType?.ItemTypes == null)
            return false;
         if (!itemPackageType.ItemTypes.Any(x => x == T_PackageItemType.PVR))
            return false;
         if (itemPackageType.IsLocked)
            return false;
         if (itemPackageType.PackageStartDate > now)
            return false;
         if (itemPackageType.PackageEndDate < now)
            return false;
         return true;
      }

      private static bool IsReplayPackageType(T_ItemSubscribedPackageType itemPackageType)
      {
         return itemPackageType?.ExternalId == _ReplayPackageTypeIdentifier || itemPackageType?.ExternalId == _ReplayPlusPackageTypeIdentifier;
      }
   }
}
