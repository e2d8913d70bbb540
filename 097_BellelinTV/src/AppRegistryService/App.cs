/*
 * Mutable app record: each public property has a matching setter method that assigns it directly,
 * so an object made by a factory can be filled in through the editable interface.
 */
using Bellelin.API;
using Bellelin.TV.AppRegistryService.API;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.AppRegistryService
{
    public class App : IEditableApp
    {
        public string Name { get; set; }

        public Uri LaunchUri { get; set; }

        public IPlatform Platform { get; set; }

        public IEnumerable<ImageSource> Images { get; set; }

        public string Id { get; set; }

        public void SetName (string name)
        {
            this.Name = name;
        }

        public void SetId (string id)
        {
            this.Id = id;
        }

        public void SetLaunchUri (Uri uri)
        {
            this.LaunchUri = uri;
        }

        public void SetPlatform (IPlatform platform)
        {
            this.Platform = platform;
        }

        /// <summary>
        /// Stores the sequence reference itself, and a later SetImages call replaces it rather than
        /// adding to it.
        /// </summary>
        public void SetImages (IEnumerable<ImageSource> imageSources)
        {
            this.Images = imageSources;
        }
    }
}
