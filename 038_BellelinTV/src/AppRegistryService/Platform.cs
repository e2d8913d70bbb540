using Bellelin.API;
using Bellelin.TV.AppRegistryService.API;

namespace Bellelin.TV.AppRegistryService
{
    /// <summary>
    /// Default implementation of the <see cref="IPlatform"/> interface containing device platforms information.
    /// </summary>
    /// <seealso cref="Bellelin.TV.AppRegistryService.API.IPlatform" />
    public class Platform : IPlatform
    {
        /// <inheritdoc cref="IPlatform.Name"/>
        public string Name
        {
            // Name is the platform's only identity. The registry matches platforms by Name with
            // string.Equals, never by reference.
            get;
            set;
        }
    }
}
