using System;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
	/// <summary>
	/// Rental period from Start to Expire, with the chosen configuration.
	/// </summary>
	public interface IRental : IBaseDataModel
	{
		DateTime Start { get; }
		/// <summary>
		/// Date of Expiry.
		/// </summary>
		DateTime Expire { get; }
		/// <summary>
		/// All rental ids are unique
		/// </summary>
		string RentalId { get; }
		IConfiguration Configuration { get; }
	}
}
