/*
 * Contract for running awaited setup for a given environment type.
 */
using System.Threading.Tasks;
using Selberio.Core;

namespace Bellelin.TV.Application
{
    public interface IEnvironmentInitializer
    {
        Task EnvironmentInitialization(EnvironmentType type);
    }
}
