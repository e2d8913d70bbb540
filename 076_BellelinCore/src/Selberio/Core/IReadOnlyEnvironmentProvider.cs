/*
 * Obsolete read side of environment selection, returning the active EnvironmentType as a Task.
 */
using System.Threading.Tasks;

namespace Selberio.Core
{
    [System.Obsolete("[2018/11/29]: Use the Bellelin.Core.Providers.TaskBased.IValueProvider<EnvironmentType> instead.")]
    public interface IReadOnlyEnvironmentProvider
    {
        Task<EnvironmentType> GetActiveEnvironment();
    }
}
