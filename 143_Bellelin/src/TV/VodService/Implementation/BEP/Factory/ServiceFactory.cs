using System.Linq;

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
using Bellelin.TV.VodService.Api.Model;
using Bellelin.TV.VodService.Implementation.BEP.Capabilities;
using Bellelin.TV.VodService.Implementation.BEP.Model;

using XElement = System.Xml.Linq.XElement;

namespace Bellelin.TV.VodService.Implementation.BEP.Factory
{
    /// <summary>
    /// Factory class that implements the BEP-level interfaces with their respective proxies and the BEP-level services with their respective proxies
    /// Capabilities are implemented in classes that hold references to their required services, these reference are provided in the corresponding constructors
    /// </summary>
    public static class ServiceFactory
    {
        /// <summary>
        /// Create a new instance of the <see cref="VodService"/> class.
        /// </summary>
        /// <param name="download2GoSdkService">Used to delete download request segments from the downloader.</param>
        /// <param name="btaGlobalDataService">Used for the BTA calls.</param>
        /// <param name="btaRentalService">Used for the BTA rental calls.</param>
        /// <param name="accountIdentifierProvider">The provider that provides us with the global account identifier</param>
        /// <param name="clientIdentifierProvider">The provider that provides us with the global client identifier</param>
        /// <param name="networkInformationReadOnlyProvider">The provider that provides us with the network information.</param>
        /// <param name="mediaTransferService">The transfer service for the video assets.</param>
        /// <param name="imageTransferService">The transfer service for the image assets.</param>
        /// <param name="transferIdentifierSerializer">The serializer for the transfer identifier.</param>
        /// <param name="fileDirectoryProvider">Provides the download directory.</param>
        /// <param name="asyncFileStorageProvider">FileStorageProvider</param>
        /// <param name="timeService">The time service.</param>
        /// <param name="reportingService">The service which will cache the reports</param>
        /// <param name="imageQualitySelectionProvider">Provides the image quality value to be used.</param>
        public static VodService CreateVodService(
            IDownload2GoService download2GoSdkService,
            IGlobalDataService btaGlobalDataService,
            IRentalService btaRentalService,
            IValueProvider<BEPAccountIdentifier> accountIdentifierProvider,
            IValueProvider<BEPClientIdentifier> clientIdentifierProvider,
            INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider,
            ITransferService<MediaResource, MediaResource> mediaTransferService,
            ITransferService<ImageResource, ImageResource> imageTransferService,
            Bellelin.Core.Serialization.ISerializer<TransferIdentifier, string> transferIdentifierSerializer,
            IValueProvider<System.IO.DirectoryInfo> fileDirectoryProvider,
            IAsyncFileStorageProvider asyncFileStorageProvider,
            ITimeService timeService,
            IReportingService reportingService,
            IValueProvider<ImageQualityServerEnum> imageQualitySelectionProvider)
        {
            // Public entry point. The VodService constructor is internal, so services are only
            // built through here.
            return new VodService(
                download2GoSdkService,
                btaGlobalDataService,
                btaRentalService,
                accountIdentifierProvider,
                clientIdentifierProvider,
                networkInformationReadOnlyProvider,
                mediaTransferService,
                imageTransferService,
                transferIdentifierSerializer,
                fileDirectoryProvider,
                asyncFileStorageProvider,
                timeService,
                reportingService,
                imageQualitySelectionProvider);
        }

        /// <summary>
        ///  The capability to manage Vod download requests.
        /// </summary>
        internal static IVodDownloadRequestManagement CreateDownloadRequestManagementCapability(BEPVodDownloadRequestManagementCapability downloadRequestManagementCapability)
        {
            // Wraps the BEP capability so callers see only the API interface.
            return new VodDownloadRequestManagementCapabilityBridge(downloadRequestManagementCapability);
        }

        /// <summary>
        /// Create a new instance of the <see cref="BEPVodDownloadRequestManagementCapability"/> class.
        /// </summary>
        /// <param name="download2GoSdkService">Used to delete download request segments from the downloader.</param>
        /// <param name="downloadManagementCapability">Used for marshaling the metadata.</param>
        /// <param name="btaGlobalDataService">Used for the BTA calls.</param>
        /// <param name="btaRentalService">Used for the BTA rentale calls.</param>
        /// <param name="accountIdentifierProvider">The provider that provides us with the global account identifier</param>
        /// <param name="clientIdentifierProvider">The provider that provides us with the global client identifier</param>
        /// <param name="networkInformationReadOnlyProvider">The network information.</param>
        /// <param name="downloadRequestSerializer">The serializer for serializing download requests.</param>
        /// <param name="fileDirectoryProvider">DvrDirectoryProvider</param>
        /// <param name="asyncFileStorageProvider">FileStorageProvider</param>
        /// <param name="timeService">The PVR api uses UTC dates but by default the API will convert that to local time</param>
        /// <param name="reportingService">Will cache the report at the device network reporting server after a failed attempt</param>
        /// <param name="imageQualitySelectionProvider">Provides the image quality value to be used.</param>
        internal static BEPVodDownloadRequestManagementCapability CreateBEPVodDownloadRequestManagementCapability(
            IDownload2GoService download2GoSdkService,
            BEPDownloadManagement downloadManagementCapability,
            IGlobalDataService btaGlobalDataService,
            IRentalService btaRentalService,
            IValueProvider<BEPAccountIdentifier> accountIdentifierProvider,
            IValueProvider<BEPClientIdentifier> clientIdentifierProvider,
            INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider,
            Bellelin.Core.Serialization.ISerializer<BEPBaseDownloadRequest<BEPVodIdentifier, BEPVodDownloadRequestIdentifier>, XElement> downloadRequestSerializer,
            IValueProvider<System.IO.DirectoryInfo> fileDirectoryProvider,
            IAsyncFileStorageProvider asyncFileStorageProvider,
            ITimeService timeService,
            IReportingService reportingService,
            IValueProvider<ImageQualityServerEnum> imageQualitySelectionProvider)
        {
            // The caller supplies the download-request serializer. VodService passes
            // BEPVodDownloadRequestSerializer.Instance, so requests are stored in the identifier
            // element format above.
            return new BEPVodDownloadRequestManagementCapability(
                download2GoSdkService,
                downloadManagementCapability,
                btaGlobalDataService,
                btaRentalService,
                accountIdentifierProvider,
                clientIdentifierProvider,
                networkInformationReadOnlyProvider,
                downloadRequestSerializer,
                fileDirectoryProvider,
                asyncFileStorageProvider,
                timeService,
                reportingService,
                imageQualitySelectionProvider);
        }
    }
}
