using Bellelin.TV.Messages.Model;


namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context of the RentalChange message. This message 
    /// is triggered for each change of a rental in the 
    /// system.
    /// </summary>
    /// <seealso cref="Message.RentalChanged"/>
    /// <seealso cref="Rental"/>
    public class RentalChangedContext : AppEventContext
    {
        /// <summary>
        /// The rental that has been changed. Under 
        /// <see cref="Rental.OtherProperties"/> you can find:
        /// <list type="bullet">
        ///     <item><strong>Version</strong>: The final state of the Rental at the time of the change.</item>
        /// </list>
        /// </summary>
        public Rental Rental { get; set; }


        /// <summary>
        /// The type of the change
        /// </summary>
        public RentalChangeType ChangeType { get; set; }
    }
}
