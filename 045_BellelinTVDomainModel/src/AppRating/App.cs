/*
 * Plain data holder for an application's name and version string.
 */
namespace Bellelin.TV.DomainModel.AppRating
{
    public class App : IApp
    {
        public string Name { get; set; }
        public string Version { get; set; }
    }
}
