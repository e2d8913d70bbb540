using Bellelin.Core.Conversion;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// Converts a <see cref="IRentItem"/> to a <see cref="RentVOD"/>.
	/// </summary>
	public class RentItemToVODConverter : IConverter<IRentItem, RentVOD>
	{
		RentVOD IConverter<IRentItem, RentVOD>.Convert(IRentItem source)
		{
			// Returns null for null or for any item that is not a RentVOD; callers must check
			// before use.
			return source as RentVOD;
		}
	}
}
