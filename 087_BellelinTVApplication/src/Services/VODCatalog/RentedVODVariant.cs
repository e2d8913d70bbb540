/*
 * Wraps a VOD variant together with the rental that covers it. Variant members come from the base
 * decorator, while the rental's availability, rent time and offer are passed straight through to
 * the wrapped rental. The rental is also exposed as a decorated object of its own.
 */
using System;
using Bellelin.API.VODCatalog;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    public class RentedVODVariant : DecoratingVODVariant, IDecorator<IRental>, IRental, IIdentifiable<string>, IEquatable<string>
    {
        public RentedVODVariant(IVODVariant vodVariant, IRental rental) : base(vodVariant)
        {
            // A rental is required, because every `IRental` member reads from it.
            RentalDecoratedObject = rental ?? throw new ArgumentNullException(nameof(rental));
        }
        protected virtual IRental RentalDecoratedObject { get; }
        IRental IDecorator<IRental>.DecoratedObject => RentalDecoratedObject;
        IRange<DateTime> IRental.Availability => RentalDecoratedObject.Availability;
        DateTime IRental.RentedAt => RentalDecoratedObject.RentedAt;
        IRentOffer IRental.RentOffer => RentalDecoratedObject.RentOffer;
        /// <summary>
        /// Yields null when the wrapped variant does not expose a string id.
        /// </summary>
        string IIdentifiable<string>.Id => ((object)DecoratedObject as IIdentifiable<string>)?.Id;

        /// <summary>
        /// Reaches the string id through the variant's own id object. A null id at either level
        /// gives false.
        /// </summary>
        bool IEquatable<string>.Equals(string other) => ((IIdentifiable<string>)((IIdentifiable<IVODVariantId>)DecoratedObject).Id)?.Id?.Equals(other) == true;
    }
}
