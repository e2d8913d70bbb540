namespace Bellelin.TV.DataModel
{
    using System;

    using Bellelin.TV.DataModel.EnumTypes;

    /// <summary>
    /// A registered streaming device: a renamable name, registration and earliest deregistration
    /// dates, and nullable status flags.
    /// </summary>
    public interface IStreamingDeviceDataModel : IBaseDataModel
    {
        string Name { get; set; }

        DateTime RegistrationDate { get; }

        DateTime EarliestDeregistrationDate { get; }

        bool? IsCurrentStreamingDevice { get; }

        bool? IsEligibleForDeregistration { get; }

        /// <summary>
        /// May be null, the value of DeviceType.Undefined.
        /// </summary>
        DeviceType DeviceType { get; }
    }
}
