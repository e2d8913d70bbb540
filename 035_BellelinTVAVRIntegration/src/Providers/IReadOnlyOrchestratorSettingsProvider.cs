/*
 * Declares an asynchronous source of the orchestrator's settings as an OrchestratorSettings value.
 */
using System.Threading.Tasks;

namespace Bellelin.TV.AVRIntegration.Providers
{
    public interface IReadOnlyOrchestratorSettingsProvider
    {
        Task<OrchestratorSettings> GetSettings();
    }
}
