/*
 * Both orchestrator settings are nullable, so each may be left unset.
 */
namespace Bellelin.TV.AVRIntegration.Providers
{
    using System;

    public class OrchestratorSettings
    {
        public bool? IsEnabled { get; set; }

        public TimeSpan? DTVChannelMessageThreshold { get; set; }
    }
}
