/*
 * Plain platform value holding only a name, which the registry service uses to compare platforms.
 */
using Bellelin.TV.AppRegistryService.API;

namespace Bellelin.TV.AppRegistryService
{
    public class Platform : IPlatform
    {
        public string Name { get; set; }
    }
}
