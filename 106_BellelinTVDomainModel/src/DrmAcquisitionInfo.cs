/*
 * Mutable holder grouping a DRM protocol, a license acquisition URL and a DRM client device ID.
 */
using System;
using Bellelin.TV.DomainModel.EnumTypes;

namespace Bellelin.TV.DomainModel
{
	public class DrmAcquisitionInfo
	{
		public DrmProtocol DrmProtocol { get; set; }
		public Uri LicenseAcquisitionUrl { get; set; }
		public string DRMClientDeviceID { get; set; }
	}
}
