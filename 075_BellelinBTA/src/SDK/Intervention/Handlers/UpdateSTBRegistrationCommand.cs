namespace Bellelin.BTA.SDK.Intervention.Handlers
{
    using System;
    using System.Threading.Tasks;
    using System.Threading;
    using Bellelin.Core.CommandPattern.TaskBased;
    using Bellelin.Core.Providers;
    using Bellelin.BTA.Bridge.Services.TaskBased;
    using Bellelin.BTA.Model;
    using Bellelin.BTA.Bridge.Commands.STBRegistration;
    using Bellelin.BTA.Services;
    using Bellelin.Core.Providers.TaskBased;


    /// <summary>
    /// Represents the Update Command Handler
    /// </summary>
    public class UpdateSTBRegistrationCommand
        : BaseCommand
    {
        #region Construction
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="statusBasedTaskCachingSTBRegistrationInfoProvider">Represents the source "fetches" the STB Registration Info (Task-Based)</param>
        /// <param name="stbRegistrationInfoService">Represents the STB Registration Service (Task-Based)</param>
        /// <param name="clientTypeProvider">Represents the CLient Type Provider</param>
        public UpdateSTBRegistrationCommand (
            Bellelin.Core.Providers.IValueProvider<Task<Bellelin.BTA.Bridge.Commands.STBRegistration.STBRegistrationInfo>> statusBasedTaskCachingSTBRegistrationInfoProvider,
            ISTBRegistrationInfoService stbRegistrationInfoService,
            Bellelin.Core.Providers.TaskBased.IValueProvider<Fc_ClientType> clientTypeProvider
        )
        {
            // Null dependencies are rejected here, so every later call can use these providers and
            // the service without a null check.
            this.StatusBasedTaskCachingSTBRegistrationInfoProvider =
                statusBasedTaskCachingSTBRegistrationInfoProvider
                ?? throw new ArgumentNullException(nameof(statusBasedTaskCachingSTBRegistrationInfoProvider));
            this.STBRegistrationService =
                stbRegistrationInfoService
                ?? throw new ArgumentNullException(nameof(stbRegistrationInfoService));
            this.ClientTypeProvider =
                clientTypeProvider
                ?? throw new ArgumentNullException(nameof(clientTypeProvider));
        }
        #endregion

        #region Infrastructure
        protected Bellelin.Core.Providers.IValueProvider<Task<Bellelin.BTA.Bridge.Commands.STBRegistration.STBRegistrationInfo>> StatusBasedTaskCachingSTBRegistrationInfoProvider
        {
            get;
        }

        protected ISTBRegistrationInfoService STBRegistrationService
        {
            get;
        }

        protected Bellelin.Core.Providers.TaskBased.IValueProvider<Fc_ClientType> ClientTypeProvider
        {
            get;
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Performs the update of the STBRegistrationInfo for this box
        /// </summary>
        /// <param name="token">Represents the cancellation token</param>
        /// <returns>Returns the task</returns>
        protected virtual async Task Update(CancellationToken? token)
        {
            // The client type is read first, so on any other model neither the local cache nor the
            // backend is touched and the command completes without doing anything.
            Fc_ClientType lClientType = await this.ClientTypeProvider.GetValue(token).ConfigureAwait(false);
            // update STB reg info only for STBV7
            if (lClientType == Fc_ClientType.StbV7)
            {
                // fetch local STB Registration Info
                Bellelin.BTA.Bridge.Commands.STBRegistration.STBRegistrationInfo lSTBRegistrationInfo =
                    await this.StatusBasedTaskCachingSTBRegistrationInfoProvider.GetValue().ConfigureAwait(false);
                // fetch remote STBRegistrationInfo
                Bellelin.BTA.Model.STBRegistrationInfo lRemoteRegistrationInfo =
                    await this.GetRemoteSTBRegistrationInfo(lSTBRegistrationInfo.MACAddress, token).ConfigureAwait(false);
                // check if update neeeded
                if (this.NeedsToUpdate(lSTBRegistrationInfo, lRemoteRegistrationInfo))
                {
                    // The backend's box name, when there is one, overwrites the local one before
                    // sending, so an update never renames the box; the change also stays on the
                    // cached local object. With no backend record the local name is sent.
                    lSTBRegistrationInfo.Name = lRemoteRegistrationInfo?.STBName ?? lSTBRegistrationInfo.Name;
                    // update remote STBRegistrationInfo
                    await this.UpdateSTBRegistrationInfo(lSTBRegistrationInfo, token).ConfigureAwait(false);
                }
                else
                {
                    // When nothing differs no request is sent, so repeated runs on an unchanged
                    // box stay read-only.
                    return;
                }
            }
        }

        /// <summary>
        /// Any missing link in the response chain (Response, BTAResponse or STBRegistrationInfo)
        /// yields null instead of throwing, which makes NeedsToUpdate treat the backend record as
        /// entirely different.
        /// </summary>
        protected virtual async Task<Bellelin.BTA.Model.STBRegistrationInfo> GetRemoteSTBRegistrationInfo (
            string macAddress,
            CancellationToken? token
        )
            => (await this.STBRegistrationService.GetSTBRegistrationInfo(
                        new GetSTBRegistrationInfoRequestParameters(
                            new ManagedNetworkSpecificRequestParameters
                            (
                                macAddress
                            )
                        ),
                    token
                    ).ConfigureAwait(false)
            )
            .Response?.BTAResponse?.STBRegistrationInfo;

        protected virtual async Task UpdateSTBRegistrationInfo (
            Bellelin.BTA.Bridge.Commands.STBRegistration.STBRegistrationInfo localInfo,
            CancellationToken? token
        )
        {
            // The request is addressed by the local MAC address, the same key used for the lookup,
            // so the record that was read is the record that gets updated.
            UpdateSTBRegistrationInfoRequestParameters lUpdateRequestParameters = new UpdateSTBRegistrationInfoRequestParameters(
                new ManagedNetworkSpecificRequestParameters(localInfo.MACAddress)
            );
            // CASDeviceID is filled from the MAC address, matching the comparison against
            // CASDeviceId in NeedsToUpdate, so a successful update ends that mismatch.
            lUpdateRequestParameters.DocumentUpdateSTBRegistrationInfo = new Bellelin.BTA.Model.BTADocUpdateSTBRegistrationInfo()
            {
                ESN = localInfo.ESN,
                IPAddress = localInfo.IPAddress,
                CASDeviceID = localInfo.MACAddress,
                STBName = localInfo.Name,
                STBUIVersion = localInfo.UIVersion,
                STBSoftwareVersion = localInfo.SoftwareVersion
            };

            // A failing or cancelled service call is not caught here and reaches the caller of
            // Execute.
            await this.STBRegistrationService.UpdateSTBRegistrationInfo(lUpdateRequestParameters, token)
                            .ConfigureAwait(false);
        }

        /// <summary>
        /// Determines wthether the Box STBRegInfo needs to be updated or not.
        /// It needs to be updated if at least one parameter needs to be updated
        /// </summary>
        /// <param name="localInfo">Represents the Local STBRegInfo</param>
        /// <param name="backendInfo">Represents the backend STBRegInfo</param>
        /// <returns>True if at least one info differs, otherwise False, in this case local is up2date</returns>
        protected virtual bool NeedsToUpdate(
            Bellelin.BTA.Bridge.Commands.STBRegistration.STBRegistrationInfo localInfo,
            Bellelin.BTA.Model.STBRegistrationInfo backendInfo
        ) => localInfo?.UIVersion != backendInfo?.STBUIVersion ||
            localInfo?.MACAddress != backendInfo?.CASDeviceId ||
            localInfo?.SoftwareVersion != backendInfo?.STBSoftwareVersion ||
            localInfo?.ESN != backendInfo?.ESN
            ;

        #endregion

        #region Hook up
        /// <summary>
        /// Execute only delegates, so subclasses change behaviour by overriding Update or its
        /// virtual helpers.
        /// </summary>
        protected override Task Execute(CancellationToken? cancellationToken)
            => this.Update(cancellationToken);
        #endregion
    }
}
