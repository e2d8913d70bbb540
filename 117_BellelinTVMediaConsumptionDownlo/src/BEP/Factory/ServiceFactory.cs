/*
 * Builds the download-management and media-consumption capabilities by wrapping BEP
 * implementations in bridge objects. The four-argument CreateDownloadManagementCapability first
 * calls CreateBEPDownloadManagement, then hands the result to the one-argument overload, which
 * wraps it in a DownloadManagementCapabilityBridge. CreateMediaConsumption builds a
 * BEPMediaConsumption from a request-management capability and a time service, then wraps it in a
 * generic bridge. All methods are static, and the class keeps no state.
 */
using System;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Capabilities;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Factory
{
	using Bellelin.Core.BLOBTransfer;
    using Bellelin.Core.Serialization;
    using Bellelin.Core.Time.TaskBased;
    using Media;
    using Selberio.Core;
    using TV.Model.BEP;

	public static class ServiceFactory
	{
		/// <summary>
		/// Use this overload when only the transfer services are at hand; it returns just the
		/// bridge, so the BEPDownloadManagement it creates is not handed back to the caller.
		/// </summary>
		public static IDownloadManagement CreateDownloadManagementCapability(
			ITransferService<MediaResource, MediaResource> mediaTransferService,
			ITransferService<ImageResource, ImageResource> imageTransferService,
            Bellelin.Core.Serialization.ISerializer<TransferIdentifier, String> transferIdentifierSerializer,
		    IAsyncFileStorageProvider asyncFileStorageProvider)
		{
			return ServiceFactory.CreateDownloadManagementCapability(ServiceFactory.CreateBEPDownloadManagement(mediaTransferService, imageTransferService, transferIdentifierSerializer, asyncFileStorageProvider));
		}

		/// <summary>
		/// Use this overload when the caller already holds a BEPDownloadManagement and wants to
		/// keep its own reference to it, since that instance is passed straight to the bridge.
		/// </summary>
		public static IDownloadManagement CreateDownloadManagementCapability(
			BEPDownloadManagement bepDownloadManagement)
		{
			return new DownloadManagementCapabilityBridge(bepDownloadManagement);
		}
		
		/// <summary>
		/// The arguments go to the constructor in the same order, and no argument is checked here.
		/// </summary>
		public static BEPDownloadManagement CreateBEPDownloadManagement(
			ITransferService<MediaResource, MediaResource> mediaTransferService,
			ITransferService<ImageResource, ImageResource> imageTransferService,                
            Bellelin.Core.Serialization.ISerializer<TransferIdentifier, String> transferIdentifierSerializer,
            IAsyncFileStorageProvider asyncFileStorageProvider)
		{
			return new BEPDownloadManagement(
				mediaTransferService,
				imageTransferService,                                
                transferIdentifierSerializer,
                asyncFileStorageProvider);
		}

		/// <summary>
		/// The constraint requires TDownloadRequest to use the same asset and request identifier
		/// types as the request-management capability, so all three type arguments must agree
		/// across both objects.
		/// </summary>
		public static IMediaConsumption CreateMediaConsumption<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>(
			BEPBaseDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest> downloadRequestManagementCapability,
			ITimeService timeService)
			where TDownloadRequest : MediaConsumption.DownloadToGo.Implementation.BEP.Model.BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>
		{
			return new MediaConsumptionCapabilityBridge<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>(new BEPMediaConsumption<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>(downloadRequestManagementCapability, timeService));            
		}		
	}
}
