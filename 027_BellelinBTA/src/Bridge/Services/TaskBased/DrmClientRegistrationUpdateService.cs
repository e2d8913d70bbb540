/*
 * Keeps this device's DRM client and clear client registrations on the server in step with what
 * the device reports it supports. UpdateDrmClientRegistration fetches the registered lists from
 * the registration service and both supported lists from the capability provider at the same time,
 * then hands each registered/supported pair to its own Perform method. Each Perform method splits
 * its pair into three groups: registered but not supported, supported but not registered, and
 * present in both with changed details. It then starts one unregister, register or update request
 * per item and awaits them all together. Every request is built through the inherited
 * CreateNetworkSpecificRequestParameters, passing a lambda that wraps the network-specific
 * parameters it is given.
 */
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Core;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.ExtensionMethodsForBCL;
using Bellelin.Core.FactoryPattern.TaskBased;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Uses the base class only to build request parameters; all diffing and request dispatch
    /// happen here, and each step is a protected virtual method that a subclass can replace.
    /// </summary>
    public class DrmClientRegistrationUpdateService: BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IDrmClientRegistrationUpdateService
    {
        #region constructor
        /// <summary>
        /// Both dependencies are required, so a null one fails at construction with
        /// ArgumentNullException rather than on the first update; the component selector is passed
        /// straight to the base constructor.
        /// </summary>
        public DrmClientRegistrationUpdateService(
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
            IReadOnlyDrmClientCapabilityProvider readOnlyDrmClientCapabilityProvider, 
            IDrmClientRegistrationService drmClientRegistrationService): base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            ReadOnlyDrmClientCapabilityProvider = readOnlyDrmClientCapabilityProvider ?? throw new ArgumentNullException("readOnlyDrmClientCapabilityProvider");
            DrmClientRegistrationService = drmClientRegistrationService ?? throw new ArgumentNullException("drmClientRegistrationService");
        }
        #endregion

        #region properties
        /// <summary>
        /// Supplies the device's supported DRM and clear clients, which form the wanted side of
        /// every diff below.
        /// </summary>
        protected virtual IReadOnlyDrmClientCapabilityProvider ReadOnlyDrmClientCapabilityProvider { get; }

        /// <summary>
        /// Used for every server call: listing current registrations and sending register,
        /// unregister and update requests.
        /// </summary>
        protected virtual IDrmClientRegistrationService DrmClientRegistrationService { get; }
        #endregion

        #region IDrmClientRegistrationUpdateService

        /// <summary>
        /// A null token turns off every cancellation check in the chain, because each check uses
        /// token?.; cancellation is only observed between steps, and the service calls themselves
        /// receive no token.
        /// </summary>
        public async Task UpdateDrmClientRegistration(CancellationToken? token)
        {
            // Built and awaited on its own, so parameter construction finishes before any of the
            // three fetches start.
            GetDrmClientRegistrationsRequestParameters getDrmClientRegistrationsRequestParameters = await CreateNetworkSpecificRequestParameters<GetDrmClientRegistrationsRequestParameters>(
                networkSpecificRequestParameters =>
                    new GetDrmClientRegistrationsRequestParameters(networkSpecificRequestParameters)
            ).ConfigureAwait(false);

            // Started but not awaited, so the server query runs alongside the two device queries
            // below.
            Task<GetDrmClientRegistrationsResult> getDrmClientRegistrationsTask = this.DrmClientRegistrationService
                .GetDrmClientRegistrations(getDrmClientRegistrationsRequestParameters);

            Task<ICollection<T_DrmClientCapability>> getCurrentDeviceDrmClientsTask = this.ReadOnlyDrmClientCapabilityProvider
                .GetCurrentDeviceDrmClients(token);
            Task<ICollection<T_ClearClientCapability>> getCurrentDeviceClearClientsTask = this.ReadOnlyDrmClientCapabilityProvider
                .GetCurrentDeviceClearClients(token);

            // If any of the three fetches fails, this throws and no registration change is sent;
            // once it returns, the .Result reads below are on completed tasks and do not block.
            await Task.WhenAll(getCurrentDeviceDrmClientsTask, getCurrentDeviceClearClientsTask, getDrmClientRegistrationsTask).ConfigureAwait(false);

            ICollection<T_DrmClientCapability> supportedDrmClientCapabilityRegisterRequests = getCurrentDeviceDrmClientsTask.Result;
            T_DrmClientCapabilityList registeredDrmClientCapabilityRegisterRequests = getDrmClientRegistrationsTask.Result.Response.BTAResponse.DrmClientCapabilities;

            // The DRM pass is started before the clear-client pass and neither is awaited yet, so
            // both run concurrently against the same service.
            Task performDrmClientRegistrationsTask = this.PerformDrmClientRegistrations(getDrmClientRegistrationsTask.Result.Response.BTAResponse.DrmClientCapabilities, getCurrentDeviceDrmClientsTask.Result, token);

            ICollection<T_ClearClientCapability> supportedClearClientCapabilityRegisterRequests = getCurrentDeviceClearClientsTask.Result;
            T_ClearClientCapabilityList registeredClearClientCapabilityRegisterRequests = getDrmClientRegistrationsTask.Result.Response.BTAResponse.ClearClientCapabilities;

            Task performClearClientRegistrationsTask = this.PerformClearClientRegistrations(getDrmClientRegistrationsTask.Result.Response.BTAResponse.ClearClientCapabilities, getCurrentDeviceClearClientsTask.Result, token);
      
            // WhenAll waits for both passes to end, even if one has already failed, and then
            // surfaces the failure.
            await Task.WhenAll(performDrmClientRegistrationsTask, performClearClientRegistrationsTask).ConfigureAwait(false);
        }
        #endregion

        #region logic
        /// <summary>
        /// Computes the three diffs first, then queues one request per item; a null result from an
        /// overridden diff method is treated as empty. Example: with registered {A, B} and
        /// supported {B, C}, A is unregistered, C is registered, and B is updated only if its
        /// details differ.
        /// </summary>
        protected virtual async Task PerformDrmClientRegistrations(T_DrmClientCapabilityList registeredDrmClients, ICollection<T_DrmClientCapability> supportedDrmClients, CancellationToken? token)
        {
            ICollection<T_DrmClientCapability> allDrmClientCapabilitiesToBeRemoved = this.GetAllDrmClientCapabilitiesToBeRemoved(
                registeredDrmClients, supportedDrmClients, token
            );
            ICollection<T_DrmClientCapability> allDrmClientCapabilitiesToBeAdded = this.GetAllDrmClientCapabilitiesToBeAdded(
                registeredDrmClients, supportedDrmClients, token
            );
            ICollection<T_DrmClientCapability> allDrmClientCapabilitiesToBeUpdated = this.GetAllDrmClientCapabilitiesToBeUpdated(
                registeredDrmClients, supportedDrmClients, token
            );

            // Each request starts as soon as it is added here, so unregistering, registering and
            // updating run with no defined order between them.
            List<Task> tasks = new List<Task>();

            if (allDrmClientCapabilitiesToBeRemoved != null)
                foreach (T_DrmClientCapability drmClientCapabilityToBeRemoved in allDrmClientCapabilitiesToBeRemoved)
                {
                    // Checked per item, so a cancellation stops further requests from being
                    // queued; requests already started keep running and are not awaited by this
                    // method.
                    token?.ThrowIfCancellationRequested();

                    tasks.Add(this.UnregisterDrmClient(drmClientCapabilityToBeRemoved, token));
                }

            if (allDrmClientCapabilitiesToBeAdded != null)
                foreach (T_DrmClientCapability drmClientCapabilityToBeAdded in allDrmClientCapabilitiesToBeAdded)
                {
                    token?.ThrowIfCancellationRequested();

                    tasks.Add(this.RegisterDrmClient(drmClientCapabilityToBeAdded, token));
                }

            if (allDrmClientCapabilitiesToBeUpdated != null)
                foreach (T_DrmClientCapability drmClientCapabilityToBeUpdated in allDrmClientCapabilitiesToBeUpdated)
                {
                    token?.ThrowIfCancellationRequested();

                    tasks.Add(this.UpdateDrmClient(drmClientCapabilityToBeUpdated, token));
                }

            // An empty list means nothing differs, and the method returns without a WhenAll.
            if (tasks.Count > 0)
                await Task.WhenAll(tasks).ConfigureAwait(false);
        }

        /// <summary>
        /// Only forwards; PerformDrmClientRegistrations calls the capitalized method directly, so
        /// overriding this one does not change that path.
        /// </summary>
        [Obsolete("4/9/2018 use GetAllDrmClientCapabilitiesToBeRemoved instead")]
        protected virtual ICollection<T_DrmClientCapability> getAllDrmClientCapabilitiesToBeRemoved(T_DrmClientCapabilityList registeredDrmClients, ICollection<T_DrmClientCapability> supportedDrmClients, CancellationToken? token)
        {
            return this.GetAllDrmClientCapabilitiesToBeRemoved(registeredDrmClients, supportedDrmClients, token);
        }

        /// <summary>
        /// Collects every registered DRM client that the supported list does not contain, judged by
        /// the element type's equality through Contains. A null registered list yields an empty
        /// result, while a null supported list marks all registered clients for removal.
        /// </summary>
        protected virtual ICollection<T_DrmClientCapability> GetAllDrmClientCapabilitiesToBeRemoved(T_DrmClientCapabilityList registeredDrmClients, ICollection<T_DrmClientCapability> supportedDrmClients, CancellationToken? token)
        {
            List<T_DrmClientCapability> result = new List<T_DrmClientCapability>();

            if (registeredDrmClients == null)
                return result;

            token?.ThrowIfCancellationRequested();

            foreach (T_DrmClientCapability registeredDrmClient in registeredDrmClients)
            {
                token?.ThrowIfCancellationRequested();

                if (supportedDrmClients == null || supportedDrmClients.Contains(registeredDrmClient) == false)
                    result.Add(registeredDrmClient);
            }

            return result;
        }

        /// <summary>
        /// Only forwards; the Perform method calls GetAllDrmClientCapabilitiesToBeAdded directly.
        /// </summary>
        [Obsolete("4/9/2018 use GetAllDrmClientCapabilitiesToBeAdded instead")]
        protected virtual ICollection<T_DrmClientCapability> getAllDrmClientCapabilitiesToBeAdded(T_DrmClientCapabilityList registeredDrmClients, ICollection<T_DrmClientCapability> supportedDrmClients, CancellationToken? token)
        {
            return this.GetAllDrmClientCapabilitiesToBeAdded(registeredDrmClients, supportedDrmClients, token);
        }

        /// <summary>
        /// Mirrors the removal diff: collects every supported client not already registered. A null
        /// supported list yields nothing, while a null registered list marks all supported clients
        /// for registration.
        /// </summary>
        protected virtual ICollection<T_DrmClientCapability> GetAllDrmClientCapabilitiesToBeAdded(T_DrmClientCapabilityList registeredDrmClients, ICollection<T_DrmClientCapability> supportedDrmClients, CancellationToken? token)
        {
            List<T_DrmClientCapability> result = new List<T_DrmClientCapability>();

            if (supportedDrmClients == null)
                return result;

            token?.ThrowIfCancellationRequested();

            foreach (T_DrmClientCapability supportedDrmClient in supportedDrmClients)
            {
                token?.ThrowIfCancellationRequested();

                if (registeredDrmClients == null || registeredDrmClients.Contains(supportedDrmClient) == false)
                    result.Add(supportedDrmClient);
            }

            return result;
        }

        /// <summary>
        /// Only forwards; overriding it has no effect on PerformDrmClientRegistrations.
        /// </summary>
        [Obsolete("4/9/2018 use GetAllDrmClientCapabilitiesToBeUpdated instead")]
        protected virtual ICollection<T_DrmClientCapability> getAllDrmClientCapabilitiesToBeUpdated(T_DrmClientCapabilityList registeredDrmClients, ICollection<T_DrmClientCapability> supportedDrmClients, CancellationToken? token)
        {
            return this.GetAllDrmClientCapabilitiesToBeUpdated(registeredDrmClients, supportedDrmClients, token);
        }

        /// <summary>
        /// Finds clients present in both lists whose details differ and returns the supported,
        /// device-side version, which becomes the update payload. If either list is null, nothing
        /// is updated.
        /// </summary>
        protected virtual ICollection<T_DrmClientCapability> GetAllDrmClientCapabilitiesToBeUpdated(T_DrmClientCapabilityList registeredDrmClients, ICollection<T_DrmClientCapability> supportedDrmClients, CancellationToken? token)
        {
            List<T_DrmClientCapability> result = new List<T_DrmClientCapability>();

            if (registeredDrmClients == null || supportedDrmClients == null)
                return result;

            // Checked once before the loop and again for each element, so a long list can be
            // abandoned part way through.
            token?.ThrowIfCancellationRequested();

            foreach (T_DrmClientCapability registeredDrmClient in registeredDrmClients)
            {
                token?.ThrowIfCancellationRequested();

                // Presence is tested with Contains equality, but the partner is then looked up by
                // ClientInstanceId; Single throws InvalidOperationException if no supported
                // client, or more than one, has that id.
                if (supportedDrmClients.Contains(registeredDrmClient))
                {
                    T_DrmClientCapability supportedDrmClient = supportedDrmClients.Single(x => x.ClientInstanceId == registeredDrmClient.ClientInstanceId);

                    // A changed device id or system id is enough to mark the client for update,
                    // and the continue skips the MIME type comparison.
                    if (supportedDrmClient.ClientDeviceId != registeredDrmClient.ClientDeviceId ||
                        supportedDrmClient.SystemExternalId != registeredDrmClient.SystemExternalId)
                    {
                        result.Add(supportedDrmClient);

                        continue;
                    }

                    // MIME types are compared as comma-separated lists without trimming, so "a,b"
                    // against "b,a" matches but "a, b" against "a,b" does not.
                    string[] registeredDrmClientMimeTypes = registeredDrmClient.MimeTypes.Split(',');
                    string[] supportedDrmClientMimeTypes = supportedDrmClient.MimeTypes.Split(',');
                    // Equal lengths plus an intersection as large as the registered list means the
                    // same set. Intersect drops duplicates: registered "a,a" against supported
                    // "a,b" gives lengths 2 and 2 but an intersection count of 1, so the client is
                    // updated.
                    if (registeredDrmClientMimeTypes.Length != supportedDrmClientMimeTypes.Length ||
                        registeredDrmClientMimeTypes.Intersect(supportedDrmClientMimeTypes).Count() != registeredDrmClientMimeTypes.Length)
                    {
                        result.Add(supportedDrmClient);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Follows the same three-way plan as the DRM pass, but null inputs are replaced by empty
        /// lists first. The diff methods therefore always get non-null inputs here, and their
        /// results are iterated without null checks.
        /// </summary>
        protected virtual async Task PerformClearClientRegistrations(T_ClearClientCapabilityList registeredClearClients, ICollection<T_ClearClientCapability> supportedClearClients, CancellationToken? token)
        {
            if (registeredClearClients == null) registeredClearClients = new T_ClearClientCapabilityList();
            if (supportedClearClients == null) supportedClearClients = new T_ClearClientCapabilityList();

            ICollection<T_ClearClientCapability> allDrmClientCapabilitiesToBeRemoved = this.GetAllClearClientCapabilitiesToBeRemoved(
                registeredClearClients, supportedClearClients, token
            );
            ICollection<T_ClearClientCapability> allDrmClientCapabilitiesToBeAdded = this.GetAllClearClientCapabilitiesToBeAdded(
                registeredClearClients, supportedClearClients, token
            );
            ICollection<T_ClearClientCapability> allDrmClientCapabilitiesToBeUpdated = this.GetAllClearClientCapabilitiesToBeUpdated(
                registeredClearClients, supportedClearClients, token
            );

            // As in the DRM pass, each request starts when it is added, and the requests are
            // awaited together at the end.
            List<Task> tasks = new List<Task>();

            foreach (T_ClearClientCapability drmClientCapabilityToBeRemoved in allDrmClientCapabilitiesToBeRemoved)
            {
                // A cancellation stops further clear-client requests from being queued; ones
                // already started are left running.
                token?.ThrowIfCancellationRequested();

                tasks.Add(this.UnregisterClearClient(drmClientCapabilityToBeRemoved, token));
            }

            foreach (T_ClearClientCapability drmClientCapabilityToBeAdded in allDrmClientCapabilitiesToBeAdded)
            {
                token?.ThrowIfCancellationRequested();

                tasks.Add(this.RegisterClearClient(drmClientCapabilityToBeAdded, token));
            }

            foreach (T_ClearClientCapability drmClientCapabilityToBeUpdated in allDrmClientCapabilitiesToBeUpdated)
            {
                token?.ThrowIfCancellationRequested();

                tasks.Add(this.UpdateClearClient(drmClientCapabilityToBeUpdated, token));
            }

            if (tasks.Count > 0)
                await Task.WhenAll(tasks).ConfigureAwait(false);
        }

        /// <summary>
        /// Only forwards; PerformClearClientRegistrations calls the capitalized method directly.
        /// </summary>
        [Obsolete("4/9/2018 use GetAllClearClientCapabilitiesToBeRemoved instead")]
        protected virtual ICollection<T_ClearClientCapability> getAllClearClientCapabilitiesToBeRemoved(T_ClearClientCapabilityList registeredClearClients, ICollection<T_ClearClientCapability> supportedClearClients, CancellationToken? token)
        {
            return this.GetAllClearClientCapabilitiesToBeRemoved(registeredClearClients, supportedClearClients, token);
        }

        /// <summary>
        /// Collects clear clients that are registered but no longer supported, with the same null
        /// rules as the DRM removal diff.
        /// </summary>
        protected virtual ICollection<T_ClearClientCapability> GetAllClearClientCapabilitiesToBeRemoved(T_ClearClientCapabilityList registeredClearClients, ICollection<T_ClearClientCapability> supportedClearClients, CancellationToken? token)
        {
            List<T_ClearClientCapability> result = new List<T_ClearClientCapability>();

            if (registeredClearClients == null)
                return result;

            token?.ThrowIfCancellationRequested();

            foreach (T_ClearClientCapability registeredClearClient in registeredClearClients)
            {
                token?.ThrowIfCancellationRequested();

                if (supportedClearClients == null || supportedClearClients.Contains(registeredClearClient) == false)
                    result.Add(registeredClearClient);
            }

            return result;
        }

        /// <summary>
        /// Only forwards to GetAllClearClientCapabilitiesToBeAdded.
        /// </summary>
        [Obsolete("4/9/2018 use GetAllClearClientCapabilitiesToBeAdded instead")]
        protected virtual ICollection<T_ClearClientCapability> getAllClearClientCapabilitiesToBeAdded(T_ClearClientCapabilityList registeredClearClients, ICollection<T_ClearClientCapability> supportedClearClients, CancellationToken? token)
        {
            return this.GetAllClearClientCapabilitiesToBeAdded(registeredClearClients, supportedClearClients, token);
        }

        /// <summary>
        /// Collects clear clients that are supported but not yet registered; a null registered list
        /// marks every supported one.
        /// </summary>
        protected virtual ICollection<T_ClearClientCapability> GetAllClearClientCapabilitiesToBeAdded(T_ClearClientCapabilityList registeredClearClients, ICollection<T_ClearClientCapability> supportedClearClients, CancellationToken? token)
        {
            List<T_ClearClientCapability> result = new List<T_ClearClientCapability>();

            if (supportedClearClients == null)
                return result;

            token?.ThrowIfCancellationRequested();

            foreach (T_ClearClientCapability supportedClearClient in supportedClearClients)
            {
                token?.ThrowIfCancellationRequested();

                if (registeredClearClients == null || registeredClearClients.Contains(supportedClearClient) == false)
                    result.Add(supportedClearClient);
            }

            return result;
        }

        /// <summary>
        /// Only forwards to GetAllClearClientCapabilitiesToBeUpdated.
        /// </summary>
        [Obsolete("4/9/2018 use GetAllClearClientCapabilitiesToBeUpdated instead")]
        protected virtual ICollection<T_ClearClientCapability> getAllClearClientCapabilitiesToBeUpdated(T_ClearClientCapabilityList registeredClearClients, ICollection<T_ClearClientCapability> supportedClearClients, CancellationToken? token)
        {
            return this.GetAllClearClientCapabilitiesToBeUpdated(registeredClearClients, supportedClearClients, token);
        }

        /// <summary>
        /// For clear clients only the MIME types are compared; no other field triggers an update.
        /// </summary>
        protected virtual ICollection<T_ClearClientCapability> GetAllClearClientCapabilitiesToBeUpdated(T_ClearClientCapabilityList registeredClearClients, ICollection<T_ClearClientCapability> supportedClearClients, CancellationToken? token)
        {
            List<T_ClearClientCapability> result = new List<T_ClearClientCapability>();

            if (registeredClearClients == null || supportedClearClients == null)
                return result;

            token?.ThrowIfCancellationRequested();

            foreach (T_ClearClientCapability registeredClearClient in registeredClearClients)
            {
                token?.ThrowIfCancellationRequested();

                if (supportedClearClients.Contains(registeredClearClient))
                {
                    string[] registeredDrmClientMimeTypes = registeredClearClient.MimeTypes.Split(',');
                    // The partner is looked up by ClearClientInstanceId with Single, which throws
                    // if zero or several supported clients share that id.
                    T_ClearClientCapability supportedClearClient = supportedClearClients.Single(x => x.ClearClientInstanceId == registeredClearClient.ClearClientInstanceId);
                    string[] supportedDrmClientMimeTypes = supportedClearClient.MimeTypes.Split(',');

                    // Uses the same set test as for DRM clients, so a change of order alone does
                    // not trigger an update, while a duplicate entry does.
                    if (registeredDrmClientMimeTypes.Length != supportedDrmClientMimeTypes.Length ||
                        registeredDrmClientMimeTypes.Intersect(supportedDrmClientMimeTypes).Count() != registeredDrmClientMimeTypes.Length)
                    {
                        result.Add(supportedClearClient);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Wraps the full device-side capability in a register document; the token is checked after
        /// the parameters are built and before the request is sent.
        /// </summary>
        protected virtual async Task RegisterDrmClient(T_DrmClientCapability drmClientCapability, CancellationToken? token)
        {
            RegisterDrmClientRequestParameters requestParameters = await this.CreateNetworkSpecificRequestParameters<RegisterDrmClientRequestParameters>(
                networkSpecificRequestParameters =>
                    new RegisterDrmClientRequestParameters(networkSpecificRequestParameters)
                    {
                        DocumentRegisterDrmClient = new BTADocRegisterDrmClient()
                        {
                            DrmClientCapability = drmClientCapability
                        }
                    }
            ).ConfigureAwait(false);

            token?.ThrowIfCancellationRequested();

            await DrmClientRegistrationService.RegisterDrmClient(requestParameters).ConfigureAwait(false);
        }

        /// <summary>
        /// Clear clients go through the same RegisterDrmClient request as DRM clients, with only
        /// the ClearClientCapability slot of the document filled.
        /// </summary>
        protected virtual async Task RegisterClearClient(T_ClearClientCapability clearClientCapability, CancellationToken? token)
        {
            RegisterDrmClientRequestParameters requestParameters = await this.CreateNetworkSpecificRequestParameters<RegisterDrmClientRequestParameters>(
                networkSpecificRequestParameters =>
                    new RegisterDrmClientRequestParameters(networkSpecificRequestParameters)
                    {
                        DocumentRegisterDrmClient = new BTADocRegisterDrmClient()
                        {
                            ClearClientCapability = clearClientCapability
                        }
                    }
            ).ConfigureAwait(false);

            token?.ThrowIfCancellationRequested();

            await DrmClientRegistrationService.RegisterDrmClient(requestParameters).ConfigureAwait(false);
        }

        /// <summary>
        /// A DRM client is identified for unregistering by both its device id and its instance id,
        /// taken from the registered entry.
        /// </summary>
        protected virtual async Task UnregisterDrmClient(T_DrmClientCapability drmClientCapability, CancellationToken? token)
        {
            UnregisterDrmClientRequestParameters requestParameters = await this.CreateNetworkSpecificRequestParameters<UnregisterDrmClientRequestParameters>(
                networkSpecificRequestParameters =>
                    new UnregisterDrmClientRequestParameters(networkSpecificRequestParameters)
                    {
                        DocumentUnregisterDrmClient = new BTADocUnregisterDrmClient()
                        {
                            DrmClientDeviceId = drmClientCapability.ClientDeviceId,
                            DrmClientInstanceId = drmClientCapability.ClientInstanceId
                        }
                    }
            ).ConfigureAwait(false);

            token?.ThrowIfCancellationRequested();

            await this.DrmClientRegistrationService.UnregisterDrmClient(requestParameters).ConfigureAwait(false);
        }

        /// <summary>
        /// A clear client is identified only by ClearClientInstanceId in the same unregister
        /// document type used for DRM clients.
        /// </summary>
        protected virtual async Task UnregisterClearClient(T_ClearClientCapability clearClientCapability, CancellationToken? token)
        {
            UnregisterDrmClientRequestParameters requestParameters = await this.CreateNetworkSpecificRequestParameters<UnregisterDrmClientRequestParameters>(
                networkSpecificRequestParameters =>
                    new UnregisterDrmClientRequestParameters(networkSpecificRequestParameters)
                    {
                        DocumentUnregisterDrmClient = new BTADocUnregisterDrmClient()
                        {
                            ClearClientInstanceId = clearClientCapability.ClearClientInstanceId
                        }
                    }
            ).ConfigureAwait(false);

            token?.ThrowIfCancellationRequested();

            await this.DrmClientRegistrationService.UnregisterDrmClient(requestParameters).ConfigureAwait(false);
        }

        /// <summary>
        /// The update document carries only ClientInstanceId and MimeTypes, copied from the
        /// device-side capability chosen by the update diff.
        /// </summary>
        protected virtual async Task UpdateDrmClient(T_DrmClientCapability drmClientCapability, CancellationToken? token)
        {
            UpdateDrmClientRegistrationRequestParameters requestParameters = await this.CreateNetworkSpecificRequestParameters<UpdateDrmClientRegistrationRequestParameters>(
                            networkSpecificRequestParameters =>
                                new UpdateDrmClientRegistrationRequestParameters(networkSpecificRequestParameters)
                                {
                                    DocumentUpdateDrmClientRegistration = new BTADocUpdateDrmClientRegistration()
                                    {
                                        DrmClientCapability = new T_UpdateDRMClientCapabilityParameters()
                                        {
                                            ClientInstanceId = drmClientCapability.ClientInstanceId,
                                            MimeTypes = drmClientCapability.MimeTypes
                                        }
                                    }
                                }
            ).ConfigureAwait(false);

            token?.ThrowIfCancellationRequested();

            await this.DrmClientRegistrationService.UpdateDrmClientRegistration(requestParameters).ConfigureAwait(false);
        }

        /// <summary>
        /// Unlike the DRM update, the whole clear-client capability is placed in the update
        /// document.
        /// </summary>
        protected virtual async Task UpdateClearClient(T_ClearClientCapability clearClientCapability, CancellationToken? token)
        {
            UpdateDrmClientRegistrationRequestParameters requestParameters = await this.CreateNetworkSpecificRequestParameters<UpdateDrmClientRegistrationRequestParameters>(
                            networkSpecificRequestParameters =>
                                new UpdateDrmClientRegistrationRequestParameters(networkSpecificRequestParameters)
                                {
                                    DocumentUpdateDrmClientRegistration = new BTADocUpdateDrmClientRegistration()
                                    {
                                        ClearClientCapability = clearClientCapability
                                    }
                                }
            ).ConfigureAwait(false);

            token?.ThrowIfCancellationRequested();

            await this.DrmClientRegistrationService.UpdateDrmClientRegistration(requestParameters).ConfigureAwait(false);
        }
        #endregion
    }
}
