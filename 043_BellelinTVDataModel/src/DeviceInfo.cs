namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Plain property bag with no validation or defaults: every string starts out null. The
    /// lowercase property names are part of the public surface, so renaming them breaks code bound
    /// to those names. DrmClientDeviceId shares its name with the property on DrmClient, but
    /// nothing here links the two values.
    /// </summary>
    public class DeviceInfo : IDeviceInfo
    {
        /// <summary>
        /// The database ID of this device
        /// </summary>
        /// <value>The ID.</value>
        public string Id { get; set; }

        /// <summary>
        /// The database's type
        /// </summary>
        /// <value>The type.</value>
        public string Type { get; set; }

        /// <summary>
        /// A short name for the device
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Actual user device's type. Each client's type must be created first, 
        /// e.g. tablet = external Id, tablet_2_7 = child device type
        /// </summary>
        /// <value>The device type external id.</value>
        public string deviceTypeExternalId { get; set; }

        /// <summary>
        /// The software version. It is for removing client's device type from parent device type.
        /// </summary>
        /// <value>The sw version.</value>
        public string swVersion { get; set; }

        /// <summary>
        /// Manufacturer. It is for removing client's device type from parent device type.
        /// </summary>
        /// <value>The manufacturer.</value>
        public string manufacturer { get; set; }

        /// <summary>
        /// Model. It is for creating client's device type and device. And client's device type needs to 
        /// be removed from parent device type as well.
        /// </summary>
        /// <value>The model.</value>
        public string model { get; set; }

        /// <summary>
        /// Model version. It is for removing client's device type from parent device type.
        /// </summary>
        /// <value>The model version.</value>
        public string modelVersion { get; set; }

        /// <summary>
        /// Drm Device Id
        /// </summary>
        /// <value>The drm client device identifier.</value>
        public string DrmClientDeviceId { get; set; }
    }
}
