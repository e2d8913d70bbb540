/*
 * Defines the fixed set of retail states as named string enumeration values; None carries a null
 * value while each other state uses its own name as its value.
 */
namespace Bellelin.TV.Application.Services.VODCatalog
{
    using Bellelin.Core.Enumeration;

    public class VODVariantRetailState : EnumerationValue<string>
    {
        protected VODVariantRetailState(string name, string value) : base(name: name, value: value)
        {
        }

        /// <summary>
        /// The adapter falls back to this state when it is given no state.
        /// </summary>
        public static VODVariantRetailState None = new VODVariantRetailState(name: nameof(None), value: null);
        public static VODVariantRetailState Rentable = new VODVariantRetailState(name: nameof(Rentable), value: nameof(Rentable));
        public static VODVariantRetailState Rented = new VODVariantRetailState(name: nameof(Rented), value: nameof(Rented));
        public static VODVariantRetailState Subscribed = new VODVariantRetailState(name: nameof(Subscribed), value: nameof(Subscribed));
    }
}
