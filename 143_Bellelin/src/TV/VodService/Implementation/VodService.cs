using System;
using System.IO;

using Selberio.Core;

using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.Core.BLOBTransfer;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Serialization;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.DownloadToGo.SDK;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Media;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Capabilities;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.VodService.Api.Capabilities;
using Bellelin.TV.VodService.Implementation.BEP.Capabilities;
using Bellelin.TV.VodService.Implementation.BEP.Factory;
using Bellelin.TV.VodService.Implementation.BEP.Model;
using Bellelin.TV.VodService.Implementation.BEP.Serializers;

namespace Bellelin.TV.VodService.Implementation
{
    /// <summary>
    /// The Vod service provides the interface for consumer to work with Vod requests.
    /// </summary>
    public sealed class VodService
    {
        private readonly Lazy<IVodDownloadRequestManagement> _LazyVodDownloadRequestManagementCapabilityBridge;
        private readonly Lazy<IDownloadManagement> _LazyDownloadManagementCapabilityBridge;
        private readonly Lazy<IMediaConsumption> _LazyMediaConsumptionCapabilityBridge;

        /// <summary>
        /// Create a new instance of the <see cref="VodService"/> class.
        /// </summary>
        /// <param name="download2GoSdkService">Used to delete download request segments from the downloader.</param>
        /// <param name="btaGlobalDataService">Used for the BTA calls.</param>
        /// <param name="btaRentalService">Used for the BTA rentale calls.</param>
        /// <param name="accountIdentifierProvider">The provider that provides us with the global account identifier</param>
        /// <param name="clientIdentifierProvider">The provider that provides us with the global client identifier</param>
        /// <param name="networkInformationReadOnlyProvider">The provider that provides us with the network information.</param>
        /// <param name="mediaTransferService">The transfer service for the video assets.</param>
        /// <param name="imageTransferService">The transfer service for the image assets.</param>
        /// <param name="transferIdentifierSerializer">The serializer for the transfer identifier.</param>
        /// <param name="fileDirectoryProvider">DvrDirectoryProvider</param>
        /// <param name="asyncFileStorageProvider">FileStorageProvider</param>
        /// <param name="timeService">The PVR api uses UTC dates but by default the API will convert that to local time</param>
        /// <param name="reportingService">The service which will cache the reports</param>
        /// <param name="imageQualitySelectionProvider">Provides the image quality value to be used.</param>
        internal VodService(
            IDownload2GoService download2GoSdkService,
            IGlobalDataService btaGlobalDataService,
            IRentalService btaRentalService,
            IValueProvider<BEPAccountIdentifier> accountIdentifierProvider,
            IValueProvider<BEPClientIdentifier> clientIdentifierProvider,
            INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider,
            ITransferService<MediaResource, MediaResource> mediaTransferService,
            ITransferService<ImageResource, ImageResource> imageTransferService,
            Bellelin.Core.Serialization.ISerializer<TransferIdentifier, string> transferIdentifierSerializer,
            IValueProvider<DirectoryInfo> fileDirectoryProvider,
            IAsyncFileStorageProvider asyncFileStorageProvider,
            ITimeService timeService,
            IReportingService reportingService,
            IValueProvider<ImageQualityServerEnum> imageQualitySelectionProvider)
        {
            // Shared by the download-management bridge and the request-management capability, so
            // both use one BEPDownloadManagement instance, created on first use by either.
            Lazy<BEPDownloadManagement> lazyBEPDownloadManagementCapability = new Lazy<BEPDownloadManagement>(() => MediaConsumption.DownloadToGo.Implementation.BEP.Factory.ServiceFactory.CreateBEPDownloadManagement(
                mediaTransferService,
                imageTransferService,
                transferIdentifierSerializer,
                asyncFileStorageProvider));

            // The fully qualified factory name is needed because this namespace imports a
            // different ServiceFactory.
            _LazyDownloadManagementCapabilityBridge = new Lazy<IDownloadManagement>(() =>
                MediaConsumption.DownloadToGo.Implementation.BEP.Factory.ServiceFactory.CreateDownloadManagementCapability(lazyBEPDownloadManagementCapability.Value));

            // This single lazy instance backs both the request-management bridge and the
            // media-consumption capability, so they share one state. Creating it also forces
            // creation of the download-management instance.
            Lazy<BEPVodDownloadRequestManagementCapability> lazyVodDownloadRequestManagementCapability = new Lazy<BEPVodDownloadRequestManagementCapability>(() =>
                    ServiceFactory.CreateBEPVodDownloadRequestManagementCapability(
                        download2GoSdkService,
                        lazyBEPDownloadManagementCapability.Value,
                        btaGlobalDataService,
                        btaRentalService,
                        accountIdentifierProvider,
                        clientIdentifierProvider,
                        networkInformationReadOnlyProvider,
                        BEPVodDownloadRequestSerializer.Instance,
                        fileDirectoryProvider,
                        asyncFileStorageProvider,
                        timeService,
                        reportingService,
                        imageQualitySelectionProvider));

            // Nothing is built in the constructor. Every capability is created on first property
            // access, and Lazy's default thread-safe mode builds each one only once.
            _LazyVodDownloadRequestManagementCapabilityBridge = new Lazy<IVodDownloadRequestManagement>(() =>
                ServiceFactory.CreateDownloadRequestManagementCapability(lazyVodDownloadRequestManagementCapability.Value));

            // The type arguments must match the ones the request-management capability and the
            // serializer were built with, or the capability cannot be passed in.
            _LazyMediaConsumptionCapabilityBridge = new Lazy<IMediaConsumption>(() =>
                MediaConsumption.DownloadToGo.Implementation.BEP.Factory.ServiceFactory.CreateMediaConsumption<BEPVodIdentifier, BEPVodDownloadRequestIdentifier, BEPBaseDownloadRequest<BEPVodIdentifier, BEPVodDownloadRequestIdentifier>>(lazyVodDownloadRequestManagementCapability.Value, timeService));
        }

        /// <summary>
        /// The capability to manage Vod download requests.
        /// </summary>
        public IVodDownloadRequestManagement DownloadRequestManagementCapability => _LazyVodDownloadRequestManagementCapabilityBridge.Value;

        /// <summary>
        /// The capability to manage media downloads.
        /// </summary>
        public IDownloadManagement DownloadManagementCapability => _LazyDownloadManagementCapabilityBridge.Value;

        /// <summary>
        /// The capability to work with Media consumption reports for Vod download requests.
        /// </summary>
        public IMediaConsumption MediaConsumptionCapability => _LazyMediaConsumptionCapabilityBridge.Value;
    }
}
