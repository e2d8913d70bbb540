/*
 * Maps BTA account data into the TV data model's Account objects, and builds a
 * BTAConfigurationSettings from an account-info response paired with global data. The array
 * conversion sends each element through the IAccount conversion of a single T_UserAccountInfo.
 * Both T_UserAccountInfo conversions fill the same fields. Each account conversion returns null
 * for a null input, and the settings conversion returns null when either tuple item is null.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.DataModel;
using Bellelin.TV.BTAIntegration.Model;
using System;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class AccountConverter : IConverter<T_UserAccountInfo[], ICollection<IAccount>>, IConverter<T_UserAccountInfo, IAccount>, IConverter<T_UserAccountInfo, Account>, IConverter<T_AccountInfo, Account>, IConverter<System.Tuple<BTAResponseGetAccountInfo_v51, BTAResponseGetGlobalData>, BTAConfigurationSettings>
    {
        public ICollection<IAccount> Convert(T_UserAccountInfo[] source)
        {
            // A null array yields null, not an empty list.
            ICollection<IAccount> result = null;
            if (source != null)
            {
                // The cast selects the IAccount conversion of one T_UserAccountInfo, so null
                // elements become null entries. ToList materialises the result so later reads do
                // not re-run the conversion.
                result = source.Select(i => ((IConverter<T_UserAccountInfo, IAccount>)this).Convert(i)).ToList();
            }
            return result;
        }

        public IAccount Convert(T_UserAccountInfo source)
        {
            Account result = null;
            if (source != null)
            {
                // The account id is used twice: as the string identifier given to the constructor
                // and as HouseHoldId.
                result = new Account(source.AccountId.ToString(), source.AccountNumber)
                {
                    AccountSite = source.Site,
                    HouseHoldId = source.AccountId
                };
            }
            return result;
        }

        public Account Convert(T_AccountInfo source)
        {
            Account result = null;
            if (source != null)
            {
                // Here the identifier comes from SubscriberId, while HouseHoldId is read from its
                // own field, unlike the user-account mapping.
                result = new Account(source.SubscriberId.ToString(), source.SubscriberAccountNumber) {
                    HouseHoldId = source.HouseHoldId,
                    LocationId = source.LocationId,
                    LocationName = source.LocationName,
                    AccountSite = source.Site
                };
            }
            return result;
        }

        /// <summary>
        /// This is the explicit implementation for callers asking for the concrete Account type. It
        /// builds the same Account as the public IAccount conversion above.
        /// </summary>
        Account IConverter<T_UserAccountInfo, Account>.Convert(T_UserAccountInfo source)
        {
            Account result = null;
            if (source != null)
            {
                result = new Account(source.AccountId.ToString(), source.AccountNumber)
                {
                    AccountSite = source.Site,
                    HouseHoldId = source.AccountId
                };
            }
            return result;
        }

        public BTAConfigurationSettings Convert(Tuple<BTAResponseGetAccountInfo_v51, BTAResponseGetGlobalData> source)
        {
            BTAConfigurationSettings result = null;
            // The tuple itself must not be null; only null items are tolerated.
            var accountInfo = source.Item1;
            var globalData = source.Item2;

            if (accountInfo != null && globalData != null)
            {
                // The nested initializers assign into the sub-settings objects that
                // BTAConfigurationSettings already holds rather than creating new ones. Those
                // properties must therefore be non-null after construction.
                result = new BTAConfigurationSettings
                {
                    ConcurrentStreamingConfigSettings =
                        {
                            MaximumNumberOfAllowedAttempts = (uint)globalData.CSCConnectAttemptsBeforeStop,
                            RetryInterval = TimeSpan.FromMilliseconds(globalData.CSCConnectRetriesTimer),
                            RetryRandomizationInterval =
                                TimeSpan.FromMilliseconds(globalData.CSCConnectRetriesRandomization),
                            KeepAliveInterval = TimeSpan.FromSeconds(accountInfo.AccountInfo?.CscClientRefreshInterval ?? 0),
                            KeepAliveRandomizationInterval = TimeSpan.FromSeconds(accountInfo.AccountInfo?.CscClientRefreshRandomizationInterval ?? 0),
                        },
                    EpgConfigSettings =
                        {
                            PastEPGToDisplay = (uint)globalData.OldIPGDisplay,
                            TotalEPGToDisplay = (uint)globalData.IPGDisplay,
                        },
                    TVReplayConfigSettings =
                        {
                            TVReplayWindow = TimeSpan.FromHours(globalData.CUTVWindow),
                        }
                };
            }
            return result;
        }
    }
}
