using Bellelin.TV.Messages.Model;


namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context for the CurrentLocalDeviceSet message
    /// </summary>
    /// <seealso cref="Message.CurrentLocalDeviceSet"/>
    public class CurrentLocalDeviceSetContext : AppEventContext
    {
        /// <summary>
        /// The device that has been set. Under
        /// <see cref="Model.Device.OtherProperties"/> you can find:
        /// <list type="bullet">
        ///     <item><strong>Owner</strong>: The owner that this device is registered for</item>
        ///     <item><strong>HardwareId</strong>: Represents the unique ID of the hardware that the app is running on.</item>
        ///     <item><strong>PIN</strong>: Holding the PIN number of the device. This PIN number is known to user and may be used in some of the user's operations such as purchasing.</item>
        /// </list>
        /// </summary>
        public Device CurrentDevice { get; set; }
    }
}
