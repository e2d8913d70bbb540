using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    public class RentalChangedContext : AppEventContext
    {
        /// <summary>
        /// Rental carries only Id and OtherProperties, so subscribers match rentals by Id.
        /// </summary>
        public Rental Rental { get; set; }
        public RentalChangeType ChangeType { get; set; }
    }

    /// <summary>
    /// Only start and expiry are reported; no renewal value exists.
    /// </summary>
    public enum RentalChangeType
    {
        /// <summary>
        /// Rental has started
        /// </summary>
        Started,

        /// <summary>
        /// Rental has expired
        /// </summary>
        Expired
    }
}
