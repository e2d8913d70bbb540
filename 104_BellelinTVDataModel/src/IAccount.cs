using System;

namespace Bellelin.TV.DataModel
{
	/// <summary>
	/// Account Information ~ Customer Information
	/// </summary>
	public interface IAccount 
	{
		/// <summary>
		/// Represents the AccountNumber
		/// </summary>
		string Id { get; }
        /// <summary>
        /// Human friendly identifier
        /// </summary>
		string AccountNumber { get; }
 
		/// <summary>
		/// Defines a reboot for V7 boxes
		/// </summary>
		TimeSpan? V7QuiescentRebootRecommendedAfter { get; }
	}
}
