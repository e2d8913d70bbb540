using Bellelin.API;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Renting.API;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ImageSource = Bellelin.API.ImageSource;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    /// <summary>
    /// Represents an image server.
    /// Enables to build a full qualitative image source.
    /// </summary>
    public class ImageServerAdapter : Server, IImageServer
    {
        /// <summary>
        /// Adapts a BTA image server: the adapter serves the same key, type, address and sizes.
        /// </summary>
        public ImageServerAdapter(Server server)
            : base(server.Key, server.Type, server.Uri, server.SupportsImageSizing, server.AllowedSizes)
        {
        }

        /// <summary>
        /// Build an IImageSource instance based on the image file name to represent a category or a movie poster for instance.
        /// An image source describes various resolution (full HD, HD, SD) and the URL of the image accordingly.
        /// </summary>
        /// <param name="imageFilename">The picture name with the extension.</param>
        /// <returns>Returns a read only collection of <see cref="IImageSource"/></returns>
        protected virtual ReadOnlyCollection<IImageSource> BuildIImageSourceInstances(string imageFilename)
        {
            // The base server builds its own ImageSource items; each one is copied below into an
            // adapter that also implements the renting module's IImageSource.
            ReadOnlyCollection<ImageSource> images = base.BuildImageSources(imageFilename);
            List<IImageSource> imageList = new List<IImageSource>();

            // A null or empty result from the base server gives an empty collection, never null.
            if (images != null && images.Any())
            {
                foreach (ImageSource image in images)
                {
                    // Only width, height and URL are copied; any other state of the base image is
                    // not carried over.
                    imageList.Add(
                        new ImageSourceAdapter 
                        { 
                            Width = image.Width, 
                            Height = image.Height, 
                            Url = image.Url 
                        });
                }
            }

            // A read-only wrapper stops callers from adding to or removing from the list.
            return new ReadOnlyCollection<IImageSource>(imageList);
        }

        /// <summary>
        /// Build an IImageSource instance based on the image file name to represent a category or a movie poster for instance.
        /// An image source describes various resolution (full HD, HD, SD) and the URL of the image accordingly.
        /// </summary>
        /// <param name="imageFilename">The picture name with the extension.</param>
        /// <returns>Returns a read only collection of <see cref="IImageSource"/></returns>
        ReadOnlyCollection<IImageSource> IImageServer.BuildImageSources(string imageFilename)
        {
            // The interface member forwards to a protected virtual method so a subclass can change
            // how sources are built.
            return BuildIImageSourceInstances(imageFilename);
        }
    }
}
