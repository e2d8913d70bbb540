namespace Bellelin.DeviceManagement
{
    /// <summary>
    /// Device registration result view.
    /// </summary>
    public interface IRegisterCurrentDeviceResult
    {
        #region Properties

        /// <summary>
        /// Gets a value indicating whether the device registration task succeeded or not.
        /// </summary>
        bool Succeeded
        {
            // Gives only success or failure, so callers get no reason when registration fails.
            get;
        }

        #endregion
    }
}
