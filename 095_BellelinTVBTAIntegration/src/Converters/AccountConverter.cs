/*
 * Converts BTA account records into integration Account objects, and merges an account-info
 * response with a global-data response into configuration settings. Every conversion returns null
 * when its input is null. The array conversion runs each element through the single-record
 * IAccount conversion, so one mapping governs both. The user-account conversions take the id from
 * AccountId, while the account-info conversion takes it from SubscriberId and also reads an
 * optional QR delay field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.Core.MicrosoftProprietary.XMLSerialization;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Account = Bellelin.TV.BTAIntegration.Model.Account;

namespace Bellelin.TV.BTAIntegration.Converters
{
	public class AccountConverter: IConverter<T_UserAccountInfo[], ICollection<IAccount>>, IConverter<T_UserAccountInfo, IAccount>, IConverter<T_UserAccountInfo, Account>, IConverter<T_AccountInfo, Account>, IConverter<Tuple<BTAResponseGetAccountInfo_v51, BTAResponseGetGlobalData>, BTAConfigurationSettings>
	{
		#region Methods

		public ICollection<IAccount> Convert(T_UserAccountInfo[] source)
		{
			ICollection<IAccount> result = null;

			if (source != null)
			{
				// The interface cast picks the IAccount conversion explicitly; a null element
				// produces a null entry in the list rather than being skipped.
				result = (from i in source
						  select ((IConverter<T_UserAccountInfo, IAccount>)this).Convert(i)
				).ToList();
			}

			return result;
		}

		public IAccount Convert(T_UserAccountInfo source)
		{
			Account result = null;

			if (source != null)
			{
				result = new Account(source.AccountId.ToString(), source.AccountNumber)
				{
					AccountSite = source.Site,
					HouseHoldId = source.AccountId.Value,
				};
			}

			return result;
		}

		public Account Convert(T_AccountInfo source)
		{
			Account result = null;

			if (source != null)
			{
				TimeSpan? qrLocationChangedDelay = null;

				// Finds the first user-defined field whose names include QREnabled and reads its
				// first value as whole hours. For example, "6" gives a six-hour delay, while "0"
				// or text that fails to parse leaves the delay null.
				var customUsage = source.UserDefinedFields?.Fields?.FirstOrDefault(t => t.Names.Contains("QREnabled"));
				if (customUsage != null)
				{
					int.TryParse(customUsage.Values.First(), out int hours);
					if (hours != 0)
					{
						qrLocationChangedDelay = TimeSpan.FromHours(hours);
					}
				}
				
				result = new Account(source.SubscriberId?.Value, source.SubscriberAccountNumber, qrLocationChangedDelay)
				{
					HouseHoldId = source.HouseHoldId?.Value,
					LocationId = source.LocationId?.Value,
					LocationName = source.LocationName,

					AccountSite = source.Site,
				};
			}

			return result;
		}

		public BTAConfigurationSettings Convert(Tuple<BTAResponseGetAccountInfo_v51, BTAResponseGetGlobalData> source)
		{
			BTAConfigurationSettings result = null;

			// Both tuple items must be present; if either response is missing, the method returns
			// null rather than partial settings.
			if (source is Tuple<BTAResponseGetAccountInfo_v51, BTAResponseGetGlobalData> enhancedSource)
			{
				if (enhancedSource.Item1 is BTAResponseGetAccountInfo_v51 accountInfo
					&& enhancedSource.Item2 is BTAResponseGetGlobalData globalData)
				{
					// The global retry timers are milliseconds and the keep-alive intervals are
					// seconds, defaulting to zero when AccountInfo is absent. The total EPG span
					// adds the past span, so IPGDisplay 7 with OldIPGDisplayABR 2 gives past 2 and
					// total 9.
					result = new BTAConfigurationSettings
					{
						ConcurrentStreamingConfigSettings =
						{
							MaximumNumberOfAllowedAttempts = (uint)globalData.CSCConnectAttemptsBeforeStop,
							RetryInterval = TimeSpan.FromMilliseconds(globalData.CSCConnectRetriesTimer),
							RetryRandomizationInterval = TimeSpan.FromMilliseconds(globalData.CSCConnectRetriesRandomization),
							
							KeepAliveInterval = TimeSpan.FromSeconds(accountInfo.AccountInfo?.CscClientRefreshInterval ?? 0),
							KeepAliveRandomizationInterval = TimeSpan.FromSeconds(accountInfo.AccountInfo?.CscClientRefreshRandomizationInterval ?? 0)
						},
						
						EpgConfigSettings =
						{
							PastEPGToDisplay = (uint)globalData.OldIPGDisplayABR,
							TotalEPGToDisplay = (uint)(globalData.IPGDisplay + globalData.OldIPGDisplayABR)
						},
						
						TVReplayConfigSettings =
						{
							TVReplayWindow = TimeSpan.FromHours(globalData.ExtCUTVWindow)
						}
					};
				}
			}

			return result;
		}

		/// <summary>
		/// Same mapping as the IAccount conversion, exposed for callers that need the concrete
		/// Account type.
		/// </summary>
		Account IConverter<T_UserAccountInfo, Account>.Convert(T_UserAccountInfo source)
		{
			Account result = null;

			if (source != null)
			{
				result = new Account(source.AccountId.ToString(), source.AccountNumber)
				{
					AccountSite = source.Site,
					HouseHoldId = source.AccountId.Value,
				};
			}

			return result;
		}
		
		#endregion
	}
}
