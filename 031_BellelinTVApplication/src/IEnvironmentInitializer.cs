/*
 * An asynchronous initialization step for a given EnvironmentType; the task signals completion
 * only.
 */
using Selberio.Core;
using System.Threading.Tasks;

namespace Bellelin.TV.Application
{
    public interface IEnvironmentInitializer
    {
        Task EnvironmentInitialization(EnvironmentType type);
    }
}
