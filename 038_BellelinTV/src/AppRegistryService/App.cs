/*
 * Mutable app record: the properties hold name, id, launch address, platform and image sources,
 * and each Set method assigns straight to its matching property, so code typed as IEditableApp can
 * fill it in.
 */
using Bellelin.API;
using Bellelin.TV.AppRegistryService.API;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.AppRegistryService
{
    /// <summary>
    /// Default implementation of the <see cref="IApp"/> interface containing APP information.
    /// </summary>
    public class App : IEditableApp
    {
        /// <inheritdoc cref="IApp.Name"/>
        public string Name { get; set; }

        /// <inheritdoc cref="IApp.LaunchUri"/>
        public Uri LaunchUri { get; set; }

        /// <inheritdoc cref="IApp.Platform"/>
        public IPlatform Platform { get; set; }

        /// <inheritdoc cref="IApp.Images"/>
        public IEnumerable<ImageSource> Images { get; set; }

        /// <summary>
        /// Id has no check or format rule here; the registry service fills it with the app name, an
        /// underscore and the platform name.
        /// </summary>
        public string Id
        {
            get; set;
        }

        public void SetName(string name) => Name = name;

        public void SetId(string id) => Id = id;

        public void SetLaunchUri(Uri uri) => LaunchUri = uri;

        public void SetPlatform(IPlatform platform) => Platform = platform;

        public void SetImages(IEnumerable<ImageSource> imageSources) => Images = imageSources;
    }
}
