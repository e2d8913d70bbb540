using System.Collections.Generic;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
	/// <summary>
	/// Context that can be rented, with every configuration offered for it.
	/// </summary>
	public interface IRentable : IBaseDataModel
	{
		/// <summary>
		/// All available configurations for this rentable context.
		/// </summary>
		ICollection<IConfiguration> AvailableConfigurations { get; }
	}
}
