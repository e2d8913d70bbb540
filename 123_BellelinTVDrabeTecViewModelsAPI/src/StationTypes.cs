using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// An enumeration of the different STB StationTypes.
	/// </summary>
	public sealed class StationTypes : Bellelin.Core.Enumeration.Enumeration<StationType>
	{
		/// <summary>
		/// A public constructor.
		/// </summary>
		public StationTypes() : base(Values)
		{
		}

		/// <summary>
		/// Returns the enumeration values of the station type.
		/// </summary>
		public static readonly IEnumerable<StationType> Values = new List<StationType>()
		{
			StationType.Television,
			StationType.Radio
		};
	}
}
