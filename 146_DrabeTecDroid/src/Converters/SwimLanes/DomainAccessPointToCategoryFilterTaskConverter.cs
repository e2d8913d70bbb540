/*
 * Turns an access point into a category filter view model asynchronously: it awaits the access
 * point's display name, then builds the model from the Id and that name, with item count and
 * selection left at their defaults.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.TV.Client.Models;
using DrabeTec.Droid.Models.SwimLanes;

namespace DrabeTec.Droid.Converters.SwimLanes
{
    public class DomainAccessPointToCategoryFilterTaskConverter : IConverter<IAccessPoint, 
                                                            Task<IIdentifiable<string>>>
    {
        /// <summary>
        /// The explicit interface entry routes to the protected virtual Convert, so subclasses can
        /// override the mapping.
        /// </summary>
        Task<IIdentifiable<string>> IConverter<IAccessPoint, Task<IIdentifiable<string>>>.Convert(IAccessPoint source) => Convert(source);

        protected virtual async Task<IIdentifiable<string>> Convert(IAccessPoint source)
        {
            if (source == null)
            {
                // A null access point gives a null result rather than an exception.
                return null;
            }

            var displayName = await (source?.GetDisplayName())
                                           .ConfigureAwait(false);

            var result = new CategoryFilterViewModel(source?.Id, displayName)
            {
                NumberOfItems = default,
                Selected = default
            };

            return result;
        }
    }
}
