namespace Bellelin.TV.TVBootIntegration.Model
{
    /// <summary>
    /// The boot configuration settings as the IAM integration reads them: the IAM group (endpoints and key name).
    /// The settings group is never null: a missing one is an empty <see cref="IAMSettings"/>.
    /// </summary>
    public class BootConfigurationSettings
    {
        public BootConfigurationSettings(IAMSettings iamSettings = null)
        {
            IAMSettings = iamSettings ?? new IAMSettings();
        }

        public IAMSettings IAMSettings { get; }
    }
}
