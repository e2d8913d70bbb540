/*
 * Sets playability and downloadability flags on a BTA VOD variant for the current device.
 * Playability depends on the platform and the DRM profiles the variant carries. Downloadability is
 * computed only for playable variants. BTASemantics decides whether the contained movie fits the
 * MTPs that the global data lists for the device type under the Download service type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.BTAIntegration
{
	public static class VodSemantics
	{
		public static void VerifyAndSetIfVodIsDownloadable(IVODVariant vodVariant, ISystemInformation systemInformation, BTA.Services.GetGlobalDataResult globalDataResult, IConverter<System.Tuple<DeviceType, OSType>, DeviceTypeExternalId> deviceTypeAndOSTypeToDeviceTypeExternalIdConverter)
		{
			if (vodVariant == null)
			{
				return;
			}

			// Playability is recomputed first because a variant that cannot play gets no download
			// decision: the early return below keeps IsDownloadableForSuppliedAccountAndDevice at
			// its existing value.
			VerifyAndSetIfVodIsPlayable(vodVariant, systemInformation);
			var btaVODVariant = (VODVariant)vodVariant;
			if (!vodVariant.IsPlayableForSuppliedAccountAndDevice)
			{
				return;
			}

			var supportedDownloadMtps = GetDownloadSupportedMtps(systemInformation, globalDataResult, deviceTypeAndOSTypeToDeviceTypeExternalIdConverter);
			var movie = btaVODVariant.ContainedItem;
			btaVODVariant.IsDownloadableForSuppliedAccountAndDevice = BTASemantics.IsMovieDownloadable(movie, supportedDownloadMtps);
		}


		public static void VerifyAndSetIfVodIsPlayable(IVODVariant vodVariant, ISystemInformation systemInformation)
		{
			if (vodVariant == null || systemInformation == null)
			{
				return;
			}

			// The variant must be the BTA VODVariant type, or the cast throws; a null profile list
			// counts as containing no profile.
			var btaVODVariant = (VODVariant)vodVariant;
			var drmProfiles = btaVODVariant.DRMProfiles;
			switch (systemInformation.Platform)
			{
				case OSType.AndroidTablet:
					btaVODVariant.IsPlayableForSuppliedAccountAndDevice = drmProfiles?.Contains(DRMProfile.DashWideVine) ?? false;
					break;
				case OSType.IPhone:
					btaVODVariant.IsPlayableForSuppliedAccountAndDevice = drmProfiles?.Contains(DRMProfile.HlsFP) ?? false;
					break;
				case OSType.AppleTV:

					// Apple TV accepts either the HD or the SD tvOS profile; for example, a
					// variant with only TvOSSD is still playable.
					btaVODVariant.IsPlayableForSuppliedAccountAndDevice = (drmProfiles?.Contains(DRMProfile.TvOSHD) ?? false) 
						|| (drmProfiles?.Contains(DRMProfile.TvOSSD) ?? false);
					break;
				case OSType.Windows:
					btaVODVariant.IsPlayableForSuppliedAccountAndDevice = drmProfiles?.Contains(DRMProfile.PC) ?? false;
					break;
				// Platforms not listed are never playable, whatever profiles the variant has.
				default:
					btaVODVariant.IsPlayableForSuppliedAccountAndDevice = false;
					break;;
			}
		}

		private static IEnumerable<MTPExternalId> GetDownloadSupportedMtps(ISystemInformation systemInformation, BTA.Services.GetGlobalDataResult globalDataResult, IConverter<Tuple<DeviceType, OSType>, DeviceTypeExternalId> deviceTypeAndOSTypeToDeviceTypeExternalIdConverter)
		{
			var deviceTypeAndOSType = new Tuple<DeviceType, OSType>(systemInformation.DeviceType, systemInformation.Platform);
			var externalId = deviceTypeAndOSTypeToDeviceTypeExternalIdConverter.Convert(deviceTypeAndOSType);
			// Missing global data at any level is passed on as a null MTP list rather than
			// throwing here.
			return BTASemantics.GetSupportedMtpsForDeviceTypeForGivenServiceType(globalDataResult?.Response?.BTAResponse?.MTPList, externalId, T_MTPServiceType.Download);
		}
	}
}
