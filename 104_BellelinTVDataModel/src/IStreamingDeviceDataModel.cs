/*
 * A registered streaming device with registration and deregistration dates, device type and
 * eligibility flags.
 */
using System;
using Bellelin.Core.Identification;
using Bellelin.TV.DataModel.EnumTypes;

namespace Bellelin.TV.DataModel
{
	public interface IStreamingDeviceDataModel : IBaseDataModel
	{
		/// <summary>
		/// The new modifier hides an inherited Name and adds a setter.
		/// </summary>
		new string Name { get; set; }
		DateTime RegistrationDate { get; }
		DateTime EarliestDeregistrationDate { get; }
		bool? IsCurrentStreamingDevice { get; }
		bool? IsEligibleForDeregistration { get; }
		DeviceType DeviceType { get; }
	}
}
