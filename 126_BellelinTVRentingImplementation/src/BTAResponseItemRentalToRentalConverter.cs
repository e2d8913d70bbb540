using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Range;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Converter from object type BTAResponseItemRental to type Rental.
    /// </summary>
    public class BTAResponseItemRentalToRentalConverter : IConverter<BTAResponseItemRental, IRental>
    {
        #region IConverter<BTAResponseItemRental,IRental> members

        /// <summary>
        /// Converts type BTAResponseItemRental to type Rental.
        /// </summary>
        /// <param name="source">The object to be transformed.</param>
        /// <returns>The transformed object as type Rental.</returns>
        IRental IConverter<BTAResponseItemRental, IRental>.Convert(BTAResponseItemRental source)
        {
            T_RentalInformation rentalInformation = source?.RentalInformation;

            // A null source or one without rental information yields null rather than an empty
            // rental.
            if (rentalInformation == null)
            {
                return null;
            }

            // Only Availability is filled; RentedAt and RentOffer keep their defaults.
            return new Rental
            {
                Availability = new Range<System.DateTime>(rentalInformation.StartTime.GetValueOrDefault(), rentalInformation.ExpireTime.GetValueOrDefault()),
            };
        }

        #endregion
    }
}
