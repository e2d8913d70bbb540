/*
 * Extends the shared Account data model with household, location and site fields, passing the id,
 * account number and optional reboot-recommendation interval straight to the base constructor.
 */
using System;

using Bellelin.Core.Identification;
using Bellelin.Core.Math;

namespace Bellelin.TV.BTAIntegration.Model
{
	public class Account : Bellelin.TV.DataModel.Account
	{
		#region .ctors

		public Account (string id, string accountNumber, TimeSpan? v7QuiescentRebootRecommendedAfter = null) : base (id, accountNumber, v7QuiescentRebootRecommendedAfter)
		{
		}

		#endregion

		public string AccountSite { get; set; }
		public string HouseHoldId { get; set; }
		public string LocationName { get; set; }
		public string LocationId { get; set; }
		public string Site { get; set; }
	}
}
