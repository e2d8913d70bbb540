/*
 * Settable VOD sorting option: a name and whether it is the default one.
 */
using Bellelin.API.VODCatalog;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class VODSortingOption : IVODSortingOption
    {
        public string Name { get; set; }
        public bool IsDefault { get; set; }
    }
}
