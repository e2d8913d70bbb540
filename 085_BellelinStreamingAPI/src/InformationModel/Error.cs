namespace Bellelin.Streaming.API.InformationModel
{
    /// <summary>
    /// Defines error values for responses
    /// </summary>
    public enum Error
    {
        /// <summary>
        /// Explicit numbers keep each code stable if members are reordered.
        /// </summary>
        AccountNotOwned = 0,

        UnknownMacAddress = 1,
    }
}
