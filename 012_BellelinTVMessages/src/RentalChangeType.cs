namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Available RentalChangeTypes for <see cref="RentalChangedContext"/> 
    /// </summary>
    public enum RentalChangeType
    {
        /// <summary>
        /// A rental was started
        /// </summary>
        Started,


        /// <summary>
        /// A rental was expired
        /// </summary>
        Expired
    }
}
