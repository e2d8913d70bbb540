/*
 * Obsolete contract that asynchronously records which EnvironmentType is active, returning no
 * value.
 */
using System.Threading.Tasks;

namespace Selberio.Core
{
    [System.Obsolete("[2018/11/09]: Use the generic type IValueStorage instead.")]
    public interface IEnvironmentStorage
    {
        Task SetActiveEnvironment(EnvironmentType environmentType);
    }
}
