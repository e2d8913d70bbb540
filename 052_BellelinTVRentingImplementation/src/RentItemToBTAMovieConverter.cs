using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Container;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// Converts a <see cref="IRentItem"/> to a <see cref="T_Movie"/>.
	/// </summary>
	public class RentItemToBTAMovieConverter : IConverter<IRentItem, T_Movie>
	{
		T_Movie IConverter<IRentItem, T_Movie>.Convert(IRentItem source)
		{
			// Only items that also implement IContainer<T_Movie> convert; any other item, or null,
			// yields null.
			return (source as IContainer<T_Movie>)?.ContainedItem;
		}
	}
}
