namespace Bellelin.TV.Messages.Model
{
    /// <summary>
    /// The domain model of a Device. Under <see cref="BaseObject.OtherProperties"/> you can find:
    /// <list type="bullet">
    ///     <item><strong>Owner</strong>: The owner that this device is registered for</item>
    ///     <item><strong>HardwareId</strong>: Represents the unique ID of the hardware that the app is running on.</item>
    ///     <item><strong>PIN</strong>: Holding the PIN number of the device. This PIN number is known to user and may be used in some of the user's operations such as purchasing.</item>
    /// </list>
    /// </summary>
    public class Device : BaseObject
    {
        /// <summary>
        /// The name of the Device 
        /// </summary>
        public string Name { get; set; }
    }
}
