/*
 * Builds ApplicationBehaviourSettings from a boot Configuration. Channel item lists are flattened
 * to their Value strings, nullable flags default to false, and the maximum airing time becomes
 * whole seconds. Mandatory-update minimum versions for each platform are read through
 * null-conditional chains. The constructor is private, so the static Instance is the only object
 * of this type.
 */
using Bellelin.Core.Conversion;
using Bellelin.TVBoot.SDK.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.TVBootIntegration.Model
{
    /// <summary>
    /// Converter from application behaviour boot model to component model
    /// </summary>
    public class ApplicationBehaviourBootModelToComponentModelConverter : BaseConverter<Configuration, BootConfigurationSettings.ApplicationBehaviourSettings>
    {
        /// <summary>
        /// Instance of the converter
        /// </summary>
        public static readonly ApplicationBehaviourBootModelToComponentModelConverter Instance = new ApplicationBehaviourBootModelToComponentModelConverter();

        private ApplicationBehaviourBootModelToComponentModelConverter()
        {
        }

        /// <summary>
        /// Converts the boot model into the component model
        /// </summary>
        /// <param name="source">The source object</param>
        /// <returns>
        /// The output object resulting from the conversion
        /// </returns>
        protected override BootConfigurationSettings.ApplicationBehaviourSettings Convert(Configuration source)
        {
            if(source == null)
            {
                // With a null source, the sixth argument (PVRSSPlayEnable) is true. A non-null
                // source that lacks that flag gives false. The trailing default and 7 are the same
                // on both paths.
                return new BootConfigurationSettings.ApplicationBehaviourSettings(null,null,null,null,false,true,false,0,null,null,null,null,null, default,7);
            }

            List<ExcludeChannelsFromChannelListItem> excludeChannelsFromChannelListBootModel = source.ExcludeChannelsFromChannelList;
            List<ExcludeChannelsFromEPGItem> excludeChannelsFromEPGBootModel = source.ExcludeChannelsFromEPG;
            List<AppChannel> appChannelsBootModel = source.AppChannels;
            List<BabyContentWarningChannelsItem> babyContentWarningChannelsBootModel = source.BabyContentWarningChannels;
            CPDMandatoryUpdate cpdMandatoryUpdateBootModel = source.CPDMandatoryUpdate;
            // When CPDMandatoryUpdate is absent, Windows is null too, so both Windows minimum
            // versions come out null.
            CPDMandatoryUpdateWindows cpdMandatoryUpdateWindowsBootModel = cpdMandatoryUpdateBootModel?.Windows;

            // App channels become an empty list when absent, but the other three channel lists
            // stay null. The int cast drops the fraction of MaxAiringTime's seconds, so 90.7 s
            // becomes 90.
            return new BootConfigurationSettings.ApplicationBehaviourSettings(
                excludeChannelsFromChannelListBootModel?.Select(c => c.Value).ToList(),
                excludeChannelsFromEPGBootModel?.Select(c => c.Value).ToList(),
                appChannelsBootModel is null ? new List<string>() : appChannelsBootModel.Select(ac => ac.Value).ToList(),
                babyContentWarningChannelsBootModel?.Select(c => c.Value).ToList(),
                source.PVRPlayEnable ?? false,
                source.PVRSSPlayEnable ?? false,
                source.ConvivaEnable ?? false,
                (int)source.MaxAiringTime.TotalSeconds,
                cpdMandatoryUpdateWindowsBootModel?.WindowsMinimumVersion,
                cpdMandatoryUpdateWindowsBootModel?.WindowsPhoneMinimumVersion,
                cpdMandatoryUpdateBootModel?.Android?.MinimumVersion,
                cpdMandatoryUpdateBootModel?.iOS?.MinimumVersion,
                cpdMandatoryUpdateBootModel?.tvOS?.MinimumVersion, default, 7);
        }
    }
}
