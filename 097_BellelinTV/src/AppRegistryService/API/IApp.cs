/*
 * Read-only description of a launchable app: its name, launch address, target platform and image
 * sources.
 */
using Bellelin.API;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.AppRegistryService.API
{
    public interface IApp
    {
        string Name { get; }

        Uri LaunchUri { get; }

        IPlatform Platform { get; }

        IEnumerable<ImageSource> Images { get; }
    }
}
