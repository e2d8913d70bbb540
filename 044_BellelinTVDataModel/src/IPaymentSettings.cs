namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Payment lock settings, kept apart from the parental control PIN.
    /// </summary>
    public interface IPaymentSettings
    {
        /// <summary>
        /// Gets or sets a value indicating whether to payment lock is enabled
        /// </summary>
        bool IsEnabled { get; set; }

        /// <summary>
        /// Gets or sets the payment lock pin code
        /// </summary>
        string PIN { get; set; }
    }
}
