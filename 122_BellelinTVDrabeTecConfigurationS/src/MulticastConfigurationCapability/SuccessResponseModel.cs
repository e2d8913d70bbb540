/*
 * Success response that wraps one MulticastConfiguration. It exposes the configuration only
 * through the explicitly implemented ISuccessResponseModel member, backed by a protected virtual
 * property.
 */
using System;

using Bellelin.TV.DrabeTec.ConfigurationService.Services.InformationModel;

namespace Bellelin.TV.DrabeTec.ConfigurationService.Services.MulticastConfigurationCapability
{
    public class SuccessResponseModel : ISuccessResponseModel
    {
        /// <summary>
        /// Takes the concrete MulticastConfiguration type, while the stored property and interface
        /// member are typed as IMulticastConfiguration.
        /// </summary>
        public SuccessResponseModel(MulticastConfiguration multicastConfiguration)
        {
            // Throwing on null here means the interface getter never returns null, unless a
            // subclass overrides the property.
            this.MulticastConfiguration = multicastConfiguration ?? throw new ArgumentNullException(nameof(multicastConfiguration));
        }

        protected virtual IMulticastConfiguration MulticastConfiguration { get; }


        #region ISuccessResponseModel Members

        IMulticastConfiguration ISuccessResponseModel.MulticastConfiguration
        {
            get { return MulticastConfiguration; }
        }

        #endregion
    }
}
