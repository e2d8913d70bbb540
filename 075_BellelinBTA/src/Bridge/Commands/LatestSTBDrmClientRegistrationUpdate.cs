/*
 * Keeps an older command name in use: the class is an obsolete subclass of
 * LatestDrmClientRegistrationUpdate and adds no behaviour of its own.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Bellelin.BTA.Bridge.Commands
{
    /// <summary>
    /// The CA1303 suppression covers the whole class, and its justification is tied to the
    /// deprecated status.
    /// </summary>
    [SuppressMessage("Globalization", "CA1303:Do not pass literals as localized parameters", Justification = "Deprecated")]
    [Obsolete("2019-02-22 Use the LatestDrmClientRegistrationUpdate command.")]
    public class LatestSTBDrmClientRegistrationUpdate : LatestDrmClientRegistrationUpdate
    {
        /// <summary>
        /// Passes all four dependencies unchanged to the base constructor, so any argument checks
        /// and later use of them are those of the base class.
        /// </summary>
        public LatestSTBDrmClientRegistrationUpdate(IDrmClientRegistrationService drmClientRegistrationService, IValueProvider<IEnumerable<Model.T_DrmClientCapability>> drmClientCapabilitiesProvider, IValueProvider<IEnumerable<Model.T_ClearClientCapability>> clearClientCapabilitiesProvider, IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector) : base(drmClientRegistrationService, drmClientCapabilitiesProvider, clearClientCapabilitiesProvider, networkSpecificRequestParameterFactoryComponentSelector)
        {
        }
    }
}
