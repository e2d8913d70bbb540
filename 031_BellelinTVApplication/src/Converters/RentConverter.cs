using System.Linq;
using System.Diagnostics.CodeAnalysis;
using Bellelin.Core.Conversion;
using Bellelin.BTA.Model;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Core;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.DataCollection.Services;

namespace Bellelin.TV.Application.Converters
{
	/// <summary>
	/// Description of RentConverter.
	/// </summary>
	public class RentConverter : IConverter<IRentItem, T_Movie>, IConverter<T_RentalItem, Price>
	{
		#region Implementation / IConverter<IRentItem, T_Movie>

		T_Movie IConverter<IRentItem, T_Movie>.Convert(IRentItem source)
		{
			return Convert(source);
		}

		Price IConverter<T_RentalItem, Price>.Convert(T_RentalItem source)
		{
			return Convert(source);
		}

		#endregion

		#region Protected members

		/// <summary>
		/// Converts a <see cref="IRentItem"/> to a <see cref="T_Movie"/>.
		/// </summary>
		/// <param name="source">The <see cref="IRentItem"/> that is converted to a <see cref="T_Movie"/>.</param>
		/// <returns>A <see cref="T_Movie"/>, or null when none could be found.</returns>
		protected virtual T_Movie Convert(IRentItem source)
		{
			// Both lookups are skipped for a null source, so a null source returns null.
			IVOD sourceDelegatedVOD = source != null ? source.ConvertDecorating<IRentItem, IVOD>() : null;
			// Lookup order: the rent item's own decorator chain first, then the VOD it wraps, then
			// the first VOD variant that yields a movie.
			T_Movie result = source != null ? source.ConvertDecorating<IRentItem, T_Movie>() : null;

			if (result == null && sourceDelegatedVOD != null)
			{
				result = sourceDelegatedVOD.ConvertDecorating<IVOD, T_Movie>();
			}

			// Variants may be null or empty; in either case this step is skipped and the result
			// stays null.
			if (result == null && sourceDelegatedVOD != null && sourceDelegatedVOD.Variants?.Any() == true)
			{
				result = sourceDelegatedVOD.Variants.Select(
					(variant) =>
					{
						return variant.ConvertDecorating<IVODVariant, T_Movie>();
					}
				).Where(
					(movie) =>
					{
						return movie != null;
					}
				).FirstOrDefault();
			}
			if ((sourceDelegatedVOD != null) && (sourceDelegatedVOD.Variants != null))
			{
				sourceDelegatedVOD.Variants.ToList();
			}

			return result;
		}


		/// <summary>
		/// Converts a <see cref="T_RentalItem"/>, the new rental API source item, to a new <see cref="Price"/>.
		/// </summary>
		/// <param name="source">The <see cref="T_RentalItem"/> to convert to a new <see cref="Price"/> object.</param>
		/// <returns>A <see cref="Price"/>, which contains the rental price.</returns>
		protected virtual Price Convert(T_RentalItem source)
		{
			// Only RentalCost is carried over, as a double. The determination result is always
			// Undefined. A null source throws on the RentalCost access.
			var price = new Price
			{
				InvoicePrice = new InvoicePrice
				{
					PriceDeterminationResult = T_PriceDeterminationResult.Undefined,
					ActualPrice = (double)source.RentalCost,
					Usoc = null //We simply don't have this information in the source, just keeping it documented that it was omitted
				}
			};

			return price;
		}



		#endregion
	}
}
