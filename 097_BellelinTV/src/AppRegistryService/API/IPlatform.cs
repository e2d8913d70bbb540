/*
 * Describes an app platform, exposed to callers only by its name.
 */
namespace Bellelin.TV.AppRegistryService.API
{
    public interface IPlatform
    {
        string Name { get; }
    }
}
