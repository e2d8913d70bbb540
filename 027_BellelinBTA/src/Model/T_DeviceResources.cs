/*
 * Plain data classes for per-device resource settings and a list of them. They hold values only,
 * with no validation or serialization logic of their own.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class T_DeviceResource
	{
		public const string PropertyDeviceReference = "DeviceRef";
		public const string PropertyMaximumBandwidthUsedDuringUpdates = "MaxBandwidthUpdates";
		public const string PropertyOverridesDefaults = "OverrideDefaults";
		public const string PropertyIsInterestedInHD = "HDInterest";
		public const string PropertySTBProfile = "STBProfile";
		public const string PropertyVideoQualityInterest = "VQII";
	    
		[DataMember(Name = PropertyDeviceReference)]
		public T_Device_ref DeviceReference { get; set; }

		[DataMember(Name = PropertyMaximumBandwidthUsedDuringUpdates)]
		public int? MaximumBandwidthUsedDuringUpdates { get; set; }

		[DataMember(Name = PropertyOverridesDefaults)]
		public bool OverridesDefaults { get; set; }

		/// <summary>
		/// Kept but marked obsolete; its message points to the VQII value held in
		/// VideoQualityInterest.
		/// </summary>
		[DataMember(Name = PropertyIsInterestedInHD)]
		[System.Obsolete("2018/09/29: Use VQII information.")]
		public bool IsInterestedInHD { get; set; }

		[DataMember(Name = PropertySTBProfile)]
		public T_STBProfile STBProfile { get; set; }

		[DataMember(Name = PropertyVideoQualityInterest)]
		public T_VQI VideoQualityInterest { get; set; }
	}

	public class T_DeviceResources : List<T_DeviceResource>
	{
		/// <summary>
		/// Item element name for entries; the class adds nothing else to List.
		/// </summary>
		public const string PropertyListItem = "DeviceResource";
	}
}
