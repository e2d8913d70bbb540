/*
 * Extends the read-only app contract with a setter for each of its four members plus an identifier
 * setter, so an app can be built or changed in place.
 */
using Bellelin.API;
using Bellelin.TV.AppRegistryService.API;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.AppRegistryService
{
    public interface IEditableApp : IApp
    {
        void SetName(string name);

        void SetId(string id);

        void SetLaunchUri(Uri uri);

        void SetPlatform(IPlatform platform);

        void SetImages(IEnumerable<ImageSource> imageSources);
    }
}
