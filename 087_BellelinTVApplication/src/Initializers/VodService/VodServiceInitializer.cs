/*
 * Registers the VOD service and three capabilities it exposes as container singletons: download
 * request management, download management and media consumption. It also registers a keyed
 * DirectoryInfo provider for download metadata, which concrete subclasses must supply. Initialize
 * stores the download-to-go flag in a field that every factory reads when it runs. When the flag
 * is false, the VodService factory and all three capability factories return null without
 * resolving anything. When it is true, the BEP service factory builds the VodService from many
 * container dependencies, and each capability factory resolves that VodService and returns the
 * matching capability property.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Initializers.Tracing;
using Bellelin.TV.BTAIntegration;
using Bellelin.TV.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities;
using Bellelin.TV.BEPContentManagement;
using Bellelin.TV.VodService.Implementation;
using Bellelin.Core.BLOBTransfer;
using Bellelin.Core.Serialization;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.DownloadToGo.SDK;
using Bellelin.TV.IAMIntegration.Application;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Media;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.VodService.Api.Capabilities;
using Bellelin.TV.VodService.Api.Model;
using Bellelin.BTA.Bridge.Services.TaskBased;

namespace Bellelin.TV.Application.Initializers.VodService
{
  public abstract class VodServiceInitializer
  {
    /// <summary>
    /// Set by Initialize and read later inside the factory lambdas, so it must be assigned before
    /// any registration here is resolved.
    /// </summary>
    private bool _SupportsDownloadToGo;

    /// <summary>
    /// Private key shared by the directory-provider registration and the lookup in
    /// CreateInstanceOfVodService.
    /// </summary>
    private const string VodDownloadMetadataDirectoryInfoProviderKey = "VodDownloadMetadataDirectoryInfoProviderKey";

    /// <summary>
    /// Supplies the directory where download metadata is persisted; it is passed to the container
    /// as a method group, so the container's singleton factory calls it rather than this class.
    /// </summary>
    protected abstract IValueProvider<DirectoryInfo> CreateDirectoryInfoProviderForVodDownloadMetadataPersistence();

    public virtual void Initialize(
      IIoCService iocService,
      bool supportsDownloadToGo,
      IReadOnlyList<TracingTarget> tracingTargets = null)
    {
      _SupportsDownloadToGo = supportsDownloadToGo;

      // Registrations
      RegisterDirectoryInfoProviderForVodDownloadMetadata(iocService);
      RegisterVodService(iocService);
      RegisterVodDownloadRequestManagement(iocService);
      RegisterDownloadManagement(iocService);
      RegisterMediaConsumptionCapability(iocService);
    }

    private void RegisterVodService(IIoCService iocService)
    {
      iocService.RegisterSingleton<Bellelin.TV.VodService.Implementation.VodService>(() => CreateInstanceOfVodService(iocService));
    }

    protected virtual Bellelin.TV.VodService.Implementation.VodService CreateInstanceOfVodService(IIoCService iocService)
    {
      // Stays null when download-to-go is unsupported, so the factory then hands the container
      // null.
      Bellelin.TV.VodService.Implementation.VodService vodService = null;
      if (_SupportsDownloadToGo)
      {
        IDownload2GoService download2GoService = iocService.ResolveToInstance<IDownload2GoService>();
        IGlobalDataService globalDataService = iocService.ResolveToInstance<IGlobalDataService>();
        IRentalService rentalService = iocService.ResolveToInstance<IRentalService>();
        INetworkInformationReadOnlyProvider networkInformationProvider = iocService.ResolveToInstance<INetworkInformationReadOnlyProvider>();
        
        ITransferService<Bellelin.TV.Media.MediaResource, Bellelin.TV.Media.MediaResource> transferServiceMediaResourceMediaResourceCapability = iocService.ResolveToInstance<ITransferService<Bellelin.TV.Media.MediaResource, Bellelin.TV.Media.MediaResource>>();
        ITransferService<Bellelin.TV.Media.ImageResource, Bellelin.TV.Media.ImageResource> transferServiceImageResourceImageResourceCapability = iocService.ResolveToInstance<ITransferService<Bellelin.TV.Media.ImageResource, Bellelin.TV.Media.ImageResource>>();
        IValueProvider<Bellelin.TV.Model.BEP.BEPAccountIdentifier> accountIdentifierProvider = iocService.ResolveToInstance<IValueProvider<Bellelin.TV.Model.BEP.BEPAccountIdentifier>>();
        IValueProvider<Bellelin.TV.Model.BEP.BEPClientIdentifier> clientIdentifierProvider = iocService.ResolveToInstance<IValueProvider<Bellelin.TV.Model.BEP.BEPClientIdentifier>>();
        ISerializer<TransferIdentifier, string> transferIdentifierStringSerializer = iocService.ResolveToInstance<ISerializer<TransferIdentifier, string>>();
        // Looked up with the same private key that
        // RegisterDirectoryInfoProviderForVodDownloadMetadata used for the registration.
        IValueProvider<DirectoryInfo> vodDownloadMetadataDirectoryInfoProvider = iocService.ResolveToInstance<IValueProvider<DirectoryInfo>>(VodDownloadMetadataDirectoryInfoProviderKey);

        ITimeService timeService = iocService.ResolveToInstance<ITimeService>();
        Selberio.Core.IAsyncFileStorageProvider asyncFileStorageProvider = iocService.ResolveToInstance<Selberio.Core.IAsyncFileStorageProvider>();
        IReportingService reportingService = iocService.ResolveToInstance<IReportingService>();
        IValueProvider<Bellelin.BTA.Model.ImageQualityServerEnum> imageQualityServerEnumProvider = iocService.ResolveToInstance<IValueProvider<Bellelin.BTA.Model.ImageQualityServerEnum>>();

        // All fourteen dependencies resolved above are passed to the BEP factory in this order.
        vodService = Bellelin.TV.VodService.Implementation.BEP.Factory.ServiceFactory.CreateVodService(
          download2GoService,
          globalDataService,
          rentalService,
          accountIdentifierProvider,
          clientIdentifierProvider,
          networkInformationProvider,
          transferServiceMediaResourceMediaResourceCapability,
          transferServiceImageResourceImageResourceCapability,
          transferIdentifierStringSerializer,
          vodDownloadMetadataDirectoryInfoProvider,
          asyncFileStorageProvider,
          timeService,
          reportingService,
          imageQualityServerEnumProvider);
      }
      return vodService;
    }

    private void RegisterDirectoryInfoProviderForVodDownloadMetadata(IIoCService iocService)
    {
      iocService.RegisterSingleton<IValueProvider<DirectoryInfo>>(CreateDirectoryInfoProviderForVodDownloadMetadataPersistence,
                                                                 VodDownloadMetadataDirectoryInfoProviderKey);
    }
    
    private void RegisterVodDownloadRequestManagement(IIoCService iocService)
    {
      iocService.RegisterSingleton<IVodDownloadRequestManagement>(() => this.CreateVodDownloadRequestManagementCapability(iocService));
    }
    /// <summary>
    /// Returns null when download-to-go is unsupported, matching the VodService factory, which also
    /// yields null in that case.
    /// </summary>
    protected virtual IVodDownloadRequestManagement CreateVodDownloadRequestManagementCapability(IIoCService iocService)
    {
      if (_SupportsDownloadToGo)
      {
        Bellelin.TV.VodService.Implementation.VodService vodService = iocService.ResolveToInstance<Bellelin.TV.VodService.Implementation.VodService>();
        
        // Runs each time this factory runs, before the capability is handed out;
        // CancellationToken.None means nothing can cancel this step.
        vodService.DownloadRequestManagementCapability.RepopulateAndSynchronize(CancellationToken.None);
        return vodService.DownloadRequestManagementCapability;
      }
      return null;
    }

    private void RegisterDownloadManagement(IIoCService ioCService)
    {
      ioCService.RegisterSingleton<IDownloadManagement>(() => this.CreateDownloadManagementCapability(ioCService));
    }

    /// <summary>
    /// Returns a property of the VodService resolved from the container rather than building a new
    /// object, so all three capabilities come from that service.
    /// </summary>
    protected virtual IDownloadManagement CreateDownloadManagementCapability(IIoCService iocService)
    {
      if (_SupportsDownloadToGo)
      {
        Bellelin.TV.VodService.Implementation.VodService vodService = iocService.ResolveToInstance<Bellelin.TV.VodService.Implementation.VodService>();
        
        return vodService.DownloadManagementCapability;
      }
      return null;
    }

    private void RegisterMediaConsumptionCapability(IIoCService iocService)
    {
      iocService.RegisterSingleton<Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities.IMediaConsumption>(() => this.CreateMediaConsumptionCapability(iocService));
    }
    /// <summary>
    /// Returns null without touching the container when download-to-go is unsupported.
    /// </summary>
    protected virtual Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities.IMediaConsumption CreateMediaConsumptionCapability(IIoCService iocService)
    {
      if (_SupportsDownloadToGo)
      {
        Bellelin.TV.VodService.Implementation.VodService vodService = iocService.ResolveToInstance<Bellelin.TV.VodService.Implementation.VodService>();
        
        return vodService.MediaConsumptionCapability;
      }
      return null;
    }
  }
}
