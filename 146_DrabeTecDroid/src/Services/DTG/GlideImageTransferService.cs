/*
 * Caches images for offline use through Glide and keeps a database of the cached URLs, from which
 * transfers are rebuilt when listed. Requesting a transfer starts the download into Glide's disk
 * cache and records the URL; removing one deletes that record.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Bumptech.Glide;
using Bumptech.Glide.Load.Engine;
using Bumptech.Glide.Request;
using Java.Net;
using Java.Util;
using Bellelin.Core.BLOBTransfer;
using Bellelin.TV.Media;
using ImageResource = Bellelin.TV.Media.ImageResource;

namespace DrabeTec.Droid.Services.DTG
{
    public class GlideImageTransferService : BaseTransferService<ImageResource, ImageResource>
    {
        /// <summary>
        /// Glide caches both the original and the transformed data on disk. The returned transfer
        /// is identified by the source URL and starts with a new progress object.
        /// </summary>
        protected override async Task<Transfer<ImageResource, ImageResource>> RequestTransfer(ImageResource sourceLocation, ImageResource targetLocation, CancellationToken? cancellationToken = null)
        {
            RequestOptions requestOptions = new RequestOptions();
            string sourceUri = sourceLocation.Url.AbsoluteUri;
            requestOptions.SetDiskCacheStrategy(DiskCacheStrategy.All);
            // The request is submitted here, which starts the fetch into Glide's disk cache.
            Glide.With(global::Android.App.Application.Context).Load(sourceUri).Apply(requestOptions).Submit();
            GlideImageRefItem imageRefItem = new GlideImageRefItem();
            imageRefItem.UrlImageLocation = sourceUri;
            // The URL is saved right after the fetch is submitted, without waiting for it to
            // finish, so a listed image may still be downloading.
            await GlideImageReferenceDatabase.Instance.Value.SaveItemAsync(imageRefItem).ConfigureAwait(false);

            return new GlideImageTransfer(
                    new D2GTransferIdentifier(sourceUri), sourceLocation, targetLocation, new GlideImageTransferProgress()
                 );
        }

        /// <summary>
        /// Looks the record up by the source URL and deletes it; only the database entry is touched
        /// here.
        /// </summary>
        protected override async Task RemoveTransfer(Transfer<ImageResource, ImageResource> transfer, CancellationToken? cancellationToken = null)
        {
            GlideImageReferenceDatabase imageReferenceDatabase = GlideImageReferenceDatabase.Instance.Value;
            GlideImageRefItem imageRefItem = await imageReferenceDatabase.GetItemAsyncByUrl(transfer.SourceLocation.Url.AbsoluteUri).ConfigureAwait(false);
            await imageReferenceDatabase.DeleteItemAsync(imageRefItem).ConfigureAwait(false);
        }

        protected override Task PauseTransfer(Transfer<ImageResource, ImageResource> transfer, CancellationToken? cancellationToken = null)
        {
            return null;
        }

        protected override Task ResumeTransfer(Transfer<ImageResource, ImageResource> transfer, CancellationToken? cancellationToken = null)
        {
            return null;
        }

        /// <summary>
        /// Each stored URL becomes a transfer whose source and target both point at that URL, with
        /// no other image data, and with a fresh progress object.
        /// </summary>
        protected override async Task<IEnumerable<Transfer<ImageResource, ImageResource>>> GetTransfers(CancellationToken? cancellationToken = null)
        {
            return (await GlideImageReferenceDatabase.Instance.Value.GetItems().ConfigureAwait(false)).Select(item =>
            {
                string sourceUri = item.UrlImageLocation;
                return new GlideImageTransfer(new D2GTransferIdentifier(sourceUri),
                    new ImageResource(new global::System.Uri(sourceUri), null, null),
                    new ImageResource(new global::System.Uri(sourceUri), null, null), new GlideImageTransferProgress()
                );
            });
        }
    }
}
