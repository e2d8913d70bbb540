/*
 * Keeps the older command name usable as a thin subclass of LatestDrmClientRegistrationUpdate. Its
 * constructor passes the same four dependencies straight to the base and adds no members, so it
 * behaves exactly like the base command. The Obsolete attribute makes the compiler warn at each
 * use and names the base command as the replacement.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Collections.Generic;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Bridge.Commands
{
    [Obsolete("2019-02-22 Use the " + nameof(LatestDrmClientRegistrationUpdate) + " command.")]
    public class LatestSTBDrmClientRegistrationUpdate : LatestDrmClientRegistrationUpdate
    {
        #region Constructor

        public LatestSTBDrmClientRegistrationUpdate(
            IDrmClientRegistrationService drmClientRegistrationService,
            IValueProvider<IEnumerable<T_DrmClientCapability>> drmClientCapabilitiesProvider,
            IValueProvider<IEnumerable<T_ClearClientCapability>> clearClientCapabilitiesProvider,
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector)
            : base(drmClientRegistrationService, drmClientCapabilitiesProvider, clearClientCapabilitiesProvider, networkSpecificRequestParameterFactoryComponentSelector)
        {
        }

        #endregion
    }
}
