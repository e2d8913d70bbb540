/*
 * A string value provider that also exposes the site asynchronously through GetSite.
 */
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.CDNIntegration.Model
{
    public interface IReadOnlySiteProvider : IValueProvider<string>
    {
        Task<string> GetSite();
    }
}
