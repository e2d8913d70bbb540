/*
 * Forwards multicast configuration requests to whichever IMulticastConfigurationCapability a
 * component selector picks at call time. Each call first awaits the selection and then awaits the
 * chosen component's own result.
 */
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.LiveTV.API.Service.Models.GetIGMPRejoinConfiguration;
using Bellelin.LiveTV.API.Service.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Initializers.LiveTvService;

public class SwitchingMulticastConfigurationCapability : IMulticastConfigurationCapability
{
    #region ~Interface~

    protected virtual async Task<IResponseModel> GetIGMPRejoinConfiguration(CancellationToken? cancellationToken)
    {
        // Selection runs again on every request, so a change in the selector's choice takes effect
        // on the next call. The cancellation token, which may be null, is passed to both awaits.
        return await (await ComponentSelector.SelectComponent(cancellationToken).ConfigureAwait(false)).GetIGMPRejoinConfiguration(cancellationToken).ConfigureAwait(false);
    }

    #endregion

    protected virtual async Task<Bellelin.LiveTV.API.Service.Models.GetChannelsConfiguration.IResponseModel> GetChannelsConfiguration(CancellationToken? cancellationToken)
    {
        return await (await ComponentSelector.SelectComponent(cancellationToken).ConfigureAwait(false)).GetChannelsConfiguration(cancellationToken).ConfigureAwait(false);
    }
    
    public SwitchingMulticastConfigurationCapability(IComponentSelector<IMulticastConfigurationCapability> componentSelector)
    {
        // A null selector is rejected here, so the base property never returns null to the
        // forwarding methods.
        ComponentSelector = componentSelector ?? throw new ArgumentNullException(nameof(componentSelector));
    }


    #region ~Settings~
    
    protected virtual IComponentSelector<IMulticastConfigurationCapability> ComponentSelector
    {
        get;
    }

    #endregion

    #region ~Explicit interface member implementations~

    /// <summary>
    /// Explicit interface members only forward to the protected virtual methods, so a subclass
    /// changes behaviour by overriding those.
    /// </summary>
    Task<IResponseModel> IMulticastConfigurationCapability.GetIGMPRejoinConfiguration(CancellationToken? cancellationToken)
    {
        return GetIGMPRejoinConfiguration(cancellationToken);
    }
    
    Task<Bellelin.LiveTV.API.Service.Models.GetChannelsConfiguration.IResponseModel> IMulticastConfigurationCapability.GetChannelsConfiguration(CancellationToken? cancellationToken)
    {
        return GetChannelsConfiguration(cancellationToken);
    }

    #endregion
}
