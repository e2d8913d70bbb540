/*
 * Groups the DRM protocol, license URL and client device ID needed for license acquisition.
 */
using System;
using Bellelin.TV.DataModel.Enumeration;

namespace Bellelin.TV.DataModel
{
	public class DrmAcquisitionInfo
	{
		public DrmProtocol DrmProtocol { get; set; }
		public Uri LicenseAcquisitionUrl { get; set; }
		public string DRMClientDeviceID { get; set; }
	}
}
