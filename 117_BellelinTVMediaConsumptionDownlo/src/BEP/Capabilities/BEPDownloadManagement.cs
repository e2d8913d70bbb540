/*
 * Keeps an in-memory registry of downloads keyed by identifier, where each download groups one
 * media transfer with optional poster and background-image transfers run by two transfer services.
 * Creation requests all transfers at once under file URIs built from a base directory, the item
 * type, the reservation id and the kind of content, waits for them all, and only then registers
 * the download. Pause, resume and remove fan out to every transfer of a registered download and
 * return one combined task; remove also deletes local media and license files. Downloads are saved
 * to XML as transfer identifiers plus completion data and restored by matching those identifiers
 * against the services' current transfers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.BLOBTransfer;
using Bellelin.Core.Collections;
using Bellelin.Core.Serialization;
using Bellelin.TV.Media;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Serializers;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Exceptions;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Model;
using Bellelin.TV.Model.BEP;
using System.IO;
using System.Xml.Linq;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Capabilities
{
    /// <summary>
    /// Handle download instances.
    /// </summary>
    public class BEPDownloadManagement
    {
        private const string _PrefixFileUri = "file://";
        private const string _ExceptionMessageUnableToFindRegisteredDownload = "Unable to find a registered download for the given identifier.";
        private const string _ExceptionMessageDownloadAlreadyRegistered = "The given download was already registered before.";
        private readonly ITransferService<MediaResource, MediaResource> _MediaTransferService;
        private readonly ITransferService<ImageResource, ImageResource> _ImageTransferService;
        /// <summary>
        /// Built in the constructor from the transfer identifier serializer; it is shared by the
        /// XML save and restore methods so both use the same format.
        /// </summary>
        private readonly Bellelin.Core.Serialization.ISerializer<BEPDownloadSerializerDataStructure, XElement> _BEPDownloadSerializerDataStructureXmlSerializer;
        /// <summary>
        /// Holds every created and restored download; RemoveDownload is the only place entries
        /// leave it, so an identifier must be removed before CreateAndStartDownload accepts it
        /// again.
        /// </summary>
        private readonly IConcurrentDictionary<BEPDownloadIdentifier, IDownload> _Downloads = new ThreadSafeDictionary<BEPDownloadIdentifier, IDownload>();
        /// <summary>
        /// Used only by RemoveDownload to delete downloaded media and license files.
        /// </summary>
        private readonly IAsyncFileStorageProvider _AsyncFileStorageProvider;

        /// <summary>
        /// Instantiate a new <see cref="BEPDownloadManagement"/>.
        /// Intern usage of this SDK only, use <see cref="BEPDownloadManagementFactory"/> to retrieve an instance.
        /// </summary>
        /// <param name="mediaTransferService">A <see cref="ITransferService{TSource,TDestination}"/> instance for the media transfers.</param>
        /// <param name="imageTransferService">A <see cref="ITransferService{TSource,TDestination}"/> instance for the image transfers.</param>
        /// <param name="transferIdentifierSerializer">A <see cref="ISerializer{TIn,TOut}"/> implementation for <see cref="TransferIdentifier"/> deserialization.</param>
        /// <param name="asyncFileStorageProvider">A <see cref="IAsyncFileStorageProvider"/> instance for file management.</param>
        internal BEPDownloadManagement(ITransferService<MediaResource, MediaResource> mediaTransferService, ITransferService<ImageResource, ImageResource> imageTransferService, Bellelin.Core.Serialization.ISerializer<TransferIdentifier, string> transferIdentifierSerializer, IAsyncFileStorageProvider asyncFileStorageProvider)
        {
            _MediaTransferService = mediaTransferService ?? throw new ArgumentNullException(nameof(mediaTransferService));
            _ImageTransferService = imageTransferService ?? throw new ArgumentNullException(nameof(imageTransferService));
            // The serializer is not kept as a field, only wrapped below, so it is checked here
            // instead of with a null-coalescing assignment.
            if (transferIdentifierSerializer == null) throw new ArgumentNullException(nameof(transferIdentifierSerializer));
            _AsyncFileStorageProvider = asyncFileStorageProvider ?? throw new ArgumentNullException(nameof(asyncFileStorageProvider));

            _BEPDownloadSerializerDataStructureXmlSerializer = new BEPDownloadSerializerDataStructureSerializer(transferIdentifierSerializer);
        }

        /// <summary>
        /// Collects one pause task for the media transfer and one per poster and background
        /// transfer, then combines them. An unregistered identifier throws synchronously instead of
        /// returning a faulted task.
        /// </summary>
        internal Task PauseDownload(BEPDownloadIdentifier downloadIdentifier, CancellationToken? cancellationToken)
        {
            if (downloadIdentifier == null) throw new ArgumentNullException(nameof(downloadIdentifier));

            var tasksToAwait = new List<Task>();
            var mediaTransferService = _MediaTransferService;
            var imageTransferService = _ImageTransferService;

            // The return value is ignored; the null check below covers both a missing key and a
            // stored null.
            _Downloads.TryGetValue(downloadIdentifier, out var downloadRetrieved);
            if (downloadRetrieved != null)
            {
                var posterTransfers = downloadRetrieved.PosterTransfers;
                var backgroundImageTransfers = downloadRetrieved.BackgroundImageTransfers;
                var mediaTransfer = downloadRetrieved.MediaTransfer;

                //Media download can be null when the download is in its initial state.
                if (mediaTransfer != null)
                {
                    tasksToAwait.Add(mediaTransferService.PauseTransfer(mediaTransfer, cancellationToken));
                }

                // Image transfer lists are null rather than empty when a download had no images,
                // see HandleImageTransfers.
                if (posterTransfers != null)
                {
                    foreach (var transfer in posterTransfers)
                    {
                        tasksToAwait.Add(imageTransferService.PauseTransfer(transfer, cancellationToken));
                    }
                }

                if (backgroundImageTransfers != null)
                {
                    foreach (var transfer in backgroundImageTransfers)
                    {
                        tasksToAwait.Add(imageTransferService.PauseTransfer(transfer, cancellationToken));
                    }
                }
            }
            else
            {
                throw new DownloadNotRegisteredException(_ExceptionMessageUnableToFindRegisteredDownload, nameof(downloadIdentifier));
            }

            // With no transfers this completes at once; if any pause fails, the returned task
            // faults only after all the others finish.
            return Task.WhenAll(tasksToAwait);
        }

        /// <summary>
        /// Mirrors PauseDownload call for call, including the synchronous throw for an unknown
        /// identifier.
        /// </summary>
        internal Task ResumeDownload(BEPDownloadIdentifier downloadIdentifier, CancellationToken? cancellationToken)
        {
            if (downloadIdentifier == null) throw new ArgumentNullException(nameof(downloadIdentifier));

            var tasksToAwait = new List<Task>();
            var mediaTransferService = _MediaTransferService;
            var imageTransferService = _ImageTransferService;

            _Downloads.TryGetValue(downloadIdentifier, out var downloadRetrieved);
            if (downloadRetrieved != null)
            {
                var posterTransfers = downloadRetrieved.PosterTransfers;
                var backgroundImageTransfers = downloadRetrieved.BackgroundImageTransfers;
                var mediaTransfer = downloadRetrieved.MediaTransfer;

                //Media download can be null when the download is in its initial state.
                if (mediaTransfer != null)
                {
                    tasksToAwait.Add(mediaTransferService.ResumeTransfer(mediaTransfer, cancellationToken));
                }

                if (posterTransfers != null)
                {
                    foreach (var transfer in posterTransfers)
                    {
                        tasksToAwait.Add(imageTransferService.ResumeTransfer(transfer, cancellationToken));
                    }
                }

                if (backgroundImageTransfers != null)
                {
                    foreach (var transfer in backgroundImageTransfers)
                    {
                        tasksToAwait.Add(imageTransferService.ResumeTransfer(transfer, cancellationToken));
                    }
                }
            }
            else
            {
                throw new DownloadNotRegisteredException(_ExceptionMessageUnableToFindRegisteredDownload, nameof(downloadIdentifier));
            }

            return Task.WhenAll(tasksToAwait);
        }

        /// <summary>
        /// Unlike pause and resume, an unknown identifier is not an error: the returned task
        /// completes with nothing to do. TryRemove is atomic, so when two callers remove the same
        /// download only one of them deletes files and removes transfers.
        /// </summary>
        internal Task RemoveDownload(BEPDownloadIdentifier downloadIdentifier, CancellationToken? cancellationToken)
        {
            if (downloadIdentifier == null) throw new ArgumentNullException(nameof(downloadIdentifier));

            var tasksToAwait = new List<Task>();
            var imageTransferService = _ImageTransferService;
            var mediaTransferService = _MediaTransferService;

            //We don't care if the download already was previously removed.
            if (_Downloads.TryRemove(downloadIdentifier, out var downloadRetrieved))
            {
                // A download removed before it completed is cancelled.
                (downloadRetrieved as BEPDownload)?.SetCancelled();

                // The transfers are read from the download after it has been marked cancelled and
                // taken out of the registry.
                var posterTransfers = downloadRetrieved.PosterTransfers;
                var backgroundImageTransfers = downloadRetrieved.BackgroundImageTransfers;
                var mediaTransfer = downloadRetrieved.MediaTransfer;
                var downloadedMediaContent = downloadRetrieved.DownloadedMediaContent;

                // Downloaded content exists only for finished or restored-finished downloads; its
                // files are deleted alongside the transfer removals.
                if (downloadedMediaContent != null)
                {
                    var mediaResource = downloadedMediaContent.MediaContent;
                    var mediaLicenseUrl = mediaResource.LicenseAcquisitionUrl;
                    if (mediaLicenseUrl != null)
                    {
                        tasksToAwait.Add(_AsyncFileStorageProvider.TryDeleteFileAsync(mediaLicenseUrl.LocalPath));
                    }

                    // The media file is deleted whether or not a license file exists.
                    tasksToAwait.Add(_AsyncFileStorageProvider.TryDeleteFileAsync(mediaResource.MediaUrl.LocalPath));
                }
                
                //Media download can be null when the download is in its initial state.
                if(mediaTransfer != null)
                {
                    tasksToAwait.Add(mediaTransferService.RemoveTransfer(mediaTransfer, cancellationToken));
                }
                
                if (posterTransfers != null)
                {
                    foreach (var transfer in posterTransfers)
                    {
                        tasksToAwait.Add(imageTransferService.RemoveTransfer(transfer, cancellationToken));
                    }
                }
                
                if (backgroundImageTransfers != null)
                {
                    foreach (var transfer in backgroundImageTransfers)
                    {
                        tasksToAwait.Add(imageTransferService.RemoveTransfer(transfer, cancellationToken));
                    }
                }
            }

            // File deletions and transfer removals run together; a failure in one does not stop
            // the others from being awaited.
            return Task.WhenAll(tasksToAwait);
        }

        /// <summary>
        /// Closed set of four content kinds; the private constructor means no other values exist.
        /// Value becomes the folder segment under an item, e.g. "Posters".
        /// </summary>
        private sealed class DownloadType
        {
            private DownloadType(string value)
            {
                Value = value ?? throw new ArgumentNullException(nameof(value));
            }

            public string Value { get; }
            
            public static readonly DownloadType Media = new DownloadType("Media");
            public static readonly DownloadType Poster = new DownloadType("Posters");
            public static readonly DownloadType BackgroundImage = new DownloadType("BackgroundImages");
            public static readonly DownloadType License = new DownloadType("License");
        }

        /// <summary>
        /// Overload for media-only downloads; the null image lists make RequestImageTransfers
        /// return empty task lists.
        /// </summary>
        internal Task<BEPDownload> CreateAndStartDownload(BEPDownloadIdentifier downloadIdentifier, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier, DownloadItemType downloadItemType, DirectoryInfo directoryInfo, MediaResource mediaResource, CancellationToken? cancellationToken)
        {
            return CreateAndStartDownload(downloadIdentifier, accountIdentifier, clientIdentifier, downloadItemType, directoryInfo, mediaResource, null, null, cancellationToken);
        }
        
        /// <summary>
        /// Validates the input, starts the media and image transfer requests, waits for all of
        /// them, then builds and registers the download. Nothing is registered if any request
        /// fails.
        /// </summary>
        internal async Task<BEPDownload> CreateAndStartDownload(BEPDownloadIdentifier downloadIdentifier, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier, DownloadItemType downloadItemType,
            DirectoryInfo directoryInfo, MediaResource mediaResource, IEnumerable<ImageResource> posterImageResources, IEnumerable<ImageResource> backgroundImageResources, CancellationToken? cancellationToken)
        {
            //Validation.
            if (downloadIdentifier == null) throw new ArgumentNullException(nameof(downloadIdentifier));
            // Undefined is rejected here; any other type except Vod fails later in
            // GetStringRepresentationOfDownloadItemTypeForFolderName with
            // InvalidOperationException, which is raised while computing paths, before the media
            // transfer is requested.
            if (downloadItemType == DownloadItemType.Undefined) throw new ArgumentNullException(nameof(downloadItemType));
            if (directoryInfo == null) throw new ArgumentNullException(nameof(directoryInfo));
            if (mediaResource == null) throw new ArgumentNullException(nameof(mediaResource));

            var mediaTransferService = _MediaTransferService;
            var imageTransferService = _ImageTransferService;
            var downloads = _Downloads;

            //Check if this download was previously registered.
            if (downloads.ContainsKey(downloadIdentifier))
            {
                //Hm that's not good! Previous download should have been removed.
                throw new DownloadAlreadyRegisteredException(downloadIdentifier, _ExceptionMessageDownloadAlreadyRegistered);
            }
            
            // Root of every path built for this download; the reservation id below adds a per-item
            // folder so items do not share files.
            var downloadLocationBase = directoryInfo.FullName;
            var itemId = downloadIdentifier.GetReservationId();

            var tasksToAwait = new List<Task>();

            // - request media transfer
            var mediaTransferTask = RequestMediaTransfer(itemId, downloadItemType, mediaResource, downloadLocationBase, mediaTransferService, cancellationToken);

            // - request poster transfers
            var posterImageTransfersTask = RequestImageTransfers(itemId, downloadItemType, posterImageResources, downloadLocationBase, DownloadType.Poster, imageTransferService, cancellationToken);

            // - request background image transfers
            var backgroundImageTransfersTask = RequestImageTransfers(itemId, downloadItemType, backgroundImageResources, downloadLocationBase, DownloadType.BackgroundImage, imageTransferService, cancellationToken);

            // All requests were started before this point, so media, poster and background
            // transfers are requested concurrently; the WhenAll rethrows the first failure after
            // every request ends.
            tasksToAwait.Add(mediaTransferTask);
            tasksToAwait.AddRange(posterImageTransfersTask);
            tasksToAwait.AddRange(backgroundImageTransfersTask);
            await Task.WhenAll(tasksToAwait).ConfigureAwait(false);

            // The image tasks have already completed, so this only gathers their results; it
            // yields null when there were no images of that kind.
            var posterTransfers = await HandleImageTransfers(posterImageTransfersTask).ConfigureAwait(false);
            var backgroundImageTransfers = await HandleImageTransfers(backgroundImageTransfersTask).ConfigureAwait(false);

            // Reading Result does not block because the media task finished in the WhenAll above.
            var bepDownload = new BEPDownload(downloadIdentifier, accountIdentifier, clientIdentifier,
                mediaTransferTask.Result, posterTransfers, backgroundImageTransfers);
            var downloadInstance = (IDownload)bepDownload;
            // Registration happens last, so lookups never see a download whose transfers are still
            // being requested.
            downloads.TryAdd(downloadIdentifier, downloadInstance);

            return bepDownload;
        }

        /// <summary>
        /// The result list is created on the first item only, so an empty task list returns null
        /// rather than an empty list, which is what the null checks in pause, resume and remove
        /// expect. Results keep the order of the input tasks.
        /// </summary>
        private static async Task<List<Transfer<ImageResource, ImageResource>>> HandleImageTransfers(List<Task<Transfer<ImageResource, ImageResource>>> transferTasks)
        {
            List<Transfer<ImageResource, ImageResource>> results = null;

            await Task.WhenAll(transferTasks).ConfigureAwait(false);

            foreach (var transferTask in transferTasks)
            {
                if (results == null)
                {
                    results = new List<Transfer<ImageResource, ImageResource>>();
                }

                results.Add(transferTask.Result);
            }

            return results;
        }

        private static Task<Transfer<MediaResource, MediaResource>> RequestMediaTransfer(string itemId, DownloadItemType downloadItemType, MediaResource mediaResource, string baseDownloadLocation, ITransferService<MediaResource, MediaResource> mediaTransferService, CancellationToken? cancellationToken)
        {
            Uri licenseDownloadLocation = null;
            if (mediaResource.LicenseAcquisitionUrl != null)
            {
                //Add license acquisition transfer to overall download progress.
                licenseDownloadLocation = GetDownloadLocation(baseDownloadLocation, itemId, downloadItemType, DownloadType.License);
            }
            
            var mediaDownloadLocation = GetDownloadLocation(baseDownloadLocation, itemId, downloadItemType, DownloadType.Media);
            return mediaTransferService.RequestTransfer(mediaResource, new MediaResource(mediaDownloadLocation, licenseDownloadLocation), cancellationToken);
        }

        /// <summary>
        /// Requests one transfer per image, each written to a file named after the last segment of
        /// the source URL inside the folder for the given kind. A null sequence yields an empty
        /// list.
        /// </summary>
        private static List<Task<Transfer<ImageResource, ImageResource>>> RequestImageTransfers(string itemId, DownloadItemType downloadItemType, IEnumerable<ImageResource> imageResources, string baseDownloadLocation, DownloadType downloadType, ITransferService<ImageResource, ImageResource> imageTransferService, CancellationToken? cancellationToken)
        {
            var imageTransferTasks = new List<Task<Transfer<ImageResource, ImageResource>>>();

            if (imageResources != null)
            {
                foreach (var imageResource in imageResources)
                {
                    var fileName = GetFileNameWithoutExtension(imageResource.Url);
                    var imageDownloadLocation = GetDownloadLocation(baseDownloadLocation, itemId, downloadItemType, downloadType, fileName);
                    // The destination keeps the source width and height and changes only the
                    // location.
                    var imageTransfer = imageTransferService.RequestTransfer(imageResource, new ImageResource(imageDownloadLocation, imageResource.Width, imageResource.Height), cancellationToken);
                    imageTransferTasks.Add(imageTransfer);
                }
            }

            return imageTransferTasks;
        }
        
        /// <summary>
        /// Only Vod has a folder name ("VOD"); every other value, Undefined included, throws.
        /// </summary>
        private static string GetStringRepresentationOfDownloadItemTypeForFolderName(DownloadItemType downloadItemType)
        {
            if (downloadItemType == DownloadItemType.Vod)
            {
                return "VOD";
            }

            throw new InvalidOperationException("An unknown DownloadItemType has been provided.");
        }

        /// <summary>
        /// Restores a saved download and registers it. A stored target media resource means the
        /// content was already complete, so no transfers are looked up; otherwise the stored
        /// transfer identifiers are matched against the services' current transfers.
        /// </summary>
        internal async Task<IDownload> CreateDownloadFromDownloadDataStructureXML(XElement element, BEPAccountIdentifier accountIdentifier, BEPClientIdentifier clientIdentifier, CancellationToken? token)
        {
            var mediaTransferService = _MediaTransferService;
            var imageTransferService = _ImageTransferService;
            var downloads = _Downloads;
            var deserializedDownloadDataStructure = _BEPDownloadSerializerDataStructureXmlSerializer.Deserialize(element);
            var downloadIdentifier = deserializedDownloadDataStructure.Identifier;

            BEPDownload result = null;

            var targetMediaResource = deserializedDownloadDataStructure.TargetMediaResource;
            if (targetMediaResource != null)
            {
                // Completed downloads are rebuilt from the local target resource alone, with no
                // media or image transfers.
                result = new BEPDownload(downloadIdentifier, accountIdentifier, clientIdentifier, targetMediaResource);
            }
            else
            {
                //Handle the media transfer.
                var mediaTransfers = await mediaTransferService.GetTransfers(token).ConfigureAwait(false);
                // SingleOrDefault throws if several transfers share the identifier; none found
                // leads to DownloadInInvalidStateException below.
                var mediaTransfer = mediaTransfers.Where(c => c.Identifier == deserializedDownloadDataStructure.MediaTransferIdentifier).SingleOrDefault();
                if (mediaTransfer == null)
                {
                    //Hm, we need to have a media transfer!
                    throw new DownloadInInvalidStateException();
                }

                var posterIdentifiers = deserializedDownloadDataStructure.PosterTransferIdentifiers;
                var backgroundImageIdentifiers = deserializedDownloadDataStructure.BackgroundImageTransferIdentifiers;

                // The image service is queried once and the same task is awaited for both posters
                // and backgrounds.
                var allImageTransfers = imageTransferService.GetTransfers(token);
                IEnumerable<Transfer<ImageResource, ImageResource>> posterTransfers = null;
                IEnumerable<Transfer<ImageResource, ImageResource>> backgroundImageTransfers = null;
                
                if (posterIdentifiers != null)
                {
                    var allTransfers = await allImageTransfers.ConfigureAwait(false);
                    // Stored identifiers with no matching current transfer are dropped, so the
                    // restored list can be shorter than the saved one.
                    posterTransfers = allTransfers.Where(t => posterIdentifiers.Contains(t.Identifier)).ToList();
                }
                if (backgroundImageIdentifiers != null)
                {
                    var allTransfers = await allImageTransfers.ConfigureAwait(false);
                    backgroundImageTransfers = allTransfers.Where(t => backgroundImageIdentifiers.Contains(t.Identifier)).ToList();
                }
                
                result = new BEPDownload(downloadIdentifier, accountIdentifier, clientIdentifier, mediaTransfer, posterTransfers, backgroundImageTransfers);
            }

            // Restores the completion time saved by GetXMLRepresentationOfDownloadDataStructure.
            var downloadCompletedOn = deserializedDownloadDataStructure.DownloadCompletedOn;
            if (downloadCompletedOn.HasValue)
            {
                result.SetDateTimeDownloadCompleted(downloadCompletedOn.Value);
            }
            
            // The saving side writes a first playout time only when downloaded content exists, and
            // it is applied back through that content here.
            var firstPlayoutOn = deserializedDownloadDataStructure.FirstPlayoutOn;
            if (firstPlayoutOn.HasValue)
            {
                ((BEPDownloadedMediaContent)((IDownload)result).DownloadedMediaContent).SetFirstPlayout(firstPlayoutOn.Value);
            }

            // Registers the restored download so pause, resume, remove and lookup can find it.
            downloads.TryAdd(downloadIdentifier, result);
            return result;
        }

        private static Uri GetDownloadLocation(string baseDownloadLocation, string itemId, DownloadItemType downloadItemType, DownloadType downloadType, string fileName = "")
        {
            var downloadTypeFolderName = GetStringRepresentationOfDownloadItemTypeForFolderName(downloadItemType);
            var downloadLocationArguments = new List<string>
            {
                baseDownloadLocation,
                downloadTypeFolderName,
                itemId,
                downloadType.Value,
            };
            if (!string.IsNullOrEmpty(fileName))
            {
                downloadLocationArguments.Add(fileName);
            }

            // Path.Combine uses the platform's directory separator between the segments.
            var downloadLocationFolderPath = Path.Combine(downloadLocationArguments.ToArray());
            return new Uri(_PrefixFileUri + downloadLocationFolderPath);
        }

        private static string GetFileNameWithoutExtension(Uri uri)
        {
            // Despite the method name the extension stays; since AbsoluteUri includes any query,
            // "/img/p1.jpg?s=2" yields "p1.jpg?s=2".
            return Path.GetFileName(uri.AbsoluteUri);
        }

        /// <summary>
        /// Returns null for an unknown identifier; every entry added in this class is a
        /// BEPDownload, so the cast holds for them.
        /// </summary>
        internal BEPDownload GetDownloadForIdentifier(BEPDownloadIdentifier downloadIdentifier)
        {
            if (downloadIdentifier == null) throw new ArgumentNullException(nameof(downloadIdentifier));
            return _Downloads.TryGetValue(downloadIdentifier, out var result) ? (BEPDownload)result : null;
        }

        /// <summary>
        /// Counterpart of CreateDownloadFromDownloadDataStructureXML: transfers are saved as
        /// identifiers only and completed content as its target resource plus dates. The identifier
        /// is null if the download does not use a BEPDownloadIdentifier.
        /// </summary>
        internal XElement GetXMLRepresentationOfDownloadDataStructure(IDownload download)
        {
            var identifier = download.Identifier as BEPDownloadIdentifier;
            var mediaTransferIdentifier = download.MediaTransfer?.Identifier;
            var posterTransferIdentifiers = download.PosterTransfers?.Select(t => t.Identifier).ToList();
            var backgroundImageTransferIdentifiers = download.BackgroundImageTransfers?.Select(b => b.Identifier).ToList();

            var dataStructure = new BEPDownloadSerializerDataStructure(identifier, mediaTransferIdentifier, posterTransferIdentifiers, backgroundImageTransferIdentifiers);
            var downloadedMediaContent = download.DownloadedMediaContent;
            if (downloadedMediaContent != null)
            {
                // Throws InvalidCastException if the content is some other IDownloadedMediaContent
                // implementation.
                var bepDownloadedMediaContent = (BEPDownloadedMediaContent)downloadedMediaContent;
                dataStructure.TargetMediaResource = downloadedMediaContent.MediaContent;
                dataStructure.DownloadCompletedOn = bepDownloadedMediaContent.DownloadCompletedOn;

                // Left unset when playout never started, so the restore side skips
                // SetFirstPlayout.
                if (bepDownloadedMediaContent.FirstPlayoutStartedOn.HasValue)
                {
                    dataStructure.FirstPlayoutOn = bepDownloadedMediaContent.FirstPlayoutStartedOn;
                }
            }

            return _BEPDownloadSerializerDataStructureXmlSerializer.Serialize(dataStructure);
        }
    }
}
