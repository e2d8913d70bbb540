/*
 * Holds two orchestrator settings, both nullable, so either can be left unset.
 */
using System;

namespace Bellelin.TV.AVRIntegration.Providers
{
    public class OrchestratorSettings
    {
        public bool? IsEnabled { get; set; }
        public TimeSpan? DTVChannelMessageThreshold { get; set; }
    }
}
