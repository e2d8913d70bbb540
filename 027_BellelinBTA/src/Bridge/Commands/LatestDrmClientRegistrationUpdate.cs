/*
 * Reconciles the DRM and clear client capabilities registered with a remote registration service
 * against the capabilities that local providers report as supported. A run fetches the registered
 * state and both supported lists concurrently. If that fetch reports an error, the run stops and
 * returns it; otherwise each kind is diffed into entries to remove, add and update. Each diff
 * entry becomes its own unregister, register or update request, and all of them start at once.
 * Every request builds fresh network-specific parameters through the component selector, and the
 * command's result is the first error among the responses, or null if none reported one.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Commands
{
    /// <summary>
    /// Exposed only as a command through the explicit ICommand implementation; the rest of the
    /// members are protected virtual, so subclasses can replace any step of the fetch, diff or
    /// request building.
    /// </summary>
    public class LatestDrmClientRegistrationUpdate : ICommand<Model.Error>
    {
        /// <summary>
        /// Resolved on every request rather than once in the constructor, so each call to the
        /// service gets its own network-specific parameters from whatever factory the selector
        /// currently returns.
        /// </summary>
        private readonly IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> _NetworkSpecificRequestParameterFactoryComponentSelector;

        /// <summary>
        /// Fails fast: any null dependency throws ArgumentNullException here, so later code never
        /// checks the selector, service or providers for null.
        /// </summary>
        public LatestDrmClientRegistrationUpdate(
            IDrmClientRegistrationService drmClientRegistrationService,
            IValueProvider<IEnumerable<T_DrmClientCapability>> drmClientCapabilitiesProvider,
            IValueProvider<IEnumerable<T_ClearClientCapability>> clearClientCapabilitiesProvider,
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector)
        {
            _NetworkSpecificRequestParameterFactoryComponentSelector = networkSpecificRequestParameterFactoryComponentSelector ?? throw new ArgumentNullException(nameof(networkSpecificRequestParameterFactoryComponentSelector));

            DrmClientRegistrationService = drmClientRegistrationService ?? throw new ArgumentNullException(nameof(drmClientRegistrationService));
            DrmClientCapabilitiesProvider = drmClientCapabilitiesProvider ?? throw new ArgumentNullException(nameof(drmClientCapabilitiesProvider));
            ClearClientCapabilitiesProvider = clearClientCapabilitiesProvider ?? throw new ArgumentNullException(nameof(clearClientCapabilitiesProvider));
        }

        /// <summary>
        /// Virtual getters let a subclass supply different dependencies than the ones passed to the
        /// constructor.
        /// </summary>
        protected virtual IDrmClientRegistrationService DrmClientRegistrationService { get; }
        protected virtual IValueProvider<IEnumerable<T_DrmClientCapability>> DrmClientCapabilitiesProvider { get; }
        protected virtual IValueProvider<IEnumerable<T_ClearClientCapability>> ClearClientCapabilitiesProvider { get; }

        protected virtual async Task<Model.Error> UpdateDrmClientRegistration(CancellationToken? cancellationToken = null)
        {
            // Two awaits are needed because selecting the factory is itself asynchronous, and the
            // chosen factory's Create is asynchronous too; the result wraps the network-specific
            // parameters in the registration query.
            GetDrmClientRegistrationsRequestParameters getDrmClientPropertiesParams = new GetDrmClientRegistrationsRequestParameters(await (await _NetworkSpecificRequestParameterFactoryComponentSelector.SelectComponent().ConfigureAwait(false)).Create(cancellationToken).ConfigureAwait(false));

            // The three tasks are started before any is awaited, so the registration query and
            // both capability providers run concurrently.
            var getDrmClientRegistrationsTask = DrmClientRegistrationService.GetDrmClientRegistrations(getDrmClientPropertiesParams);

            var getDrmClientCapabilitiesTask = DrmClientCapabilitiesProvider.GetValue(cancellationToken);

            var getClearClientCapabilitiesTask = ClearClientCapabilitiesProvider.GetValue(cancellationToken);

            // If any of the three tasks faults, this await rethrows and no diffing happens; once
            // it completes, the Result reads below do not block.
            await Task.WhenAll(new Task[] { getDrmClientRegistrationsTask, getDrmClientCapabilitiesTask, getClearClientCapabilitiesTask }).ConfigureAwait(false);

            // A failed registration query is reported as is, and no registration call is made.
            if (getDrmClientRegistrationsTask.Result?.Response?.IsError == true)
            {
                return getDrmClientRegistrationsTask.Result.Response.Error;
            }


            var supportedDrmClientCapabilities = getDrmClientCapabilitiesTask.Result;
            // The null-conditional chain yields null when the response has no body or no DRM list;
            // the diff methods then treat nothing as registered, so every supported DRM client is
            // queued for registration.
            var registeredDrmClients = getDrmClientRegistrationsTask.Result?.Response?.BTAResponse?.DrmClientCapabilities;
            // The DRM and clear reconciliations are both started before either is awaited, so
            // their requests run side by side.
            var performDrmClientRegistrationTask = MaintainDrmClientRegistrations(registeredDrmClients, supportedDrmClientCapabilities, cancellationToken);


            var supportedClearClientCapabilities = getClearClientCapabilitiesTask.Result;
            var registeredClearClients = getDrmClientRegistrationsTask.Result?.Response?.BTAResponse?.ClearClientCapabilities;
            var performClearClientRegistrationTask = MaintainClearClientRegistrations(registeredClearClients, supportedClearClientCapabilities, cancellationToken);


            // A fault in any single register, unregister or update request surfaces here as an
            // exception rather than as a returned error.
            await Task.WhenAll(new Task<IEnumerable<BTABaseHttpResponse>>[] { performDrmClientRegistrationTask, performClearClientRegistrationTask }).ConfigureAwait(false);


            // Task.WhenAll keeps the order in which the tasks were added, so the error returned is
            // the first failing response in this order: DRM removals, adds, updates, then clear
            // removals, adds, updates. FirstOrDefault gives null when every response succeeded.
            Error error = performDrmClientRegistrationTask.Result.Concat(performClearClientRegistrationTask.Result).Where(resp => resp.IsError).Select(resp => resp.Error).FirstOrDefault();
            return error;
        }

        /// <summary>
        /// All three diffs are computed from the same snapshot before any request is sent, so one
        /// request's outcome never changes what the others do.
        /// </summary>
        protected virtual async Task<IEnumerable<BTABaseHttpResponse>> MaintainDrmClientRegistrations(T_DrmClientCapabilityList registeredDrmClients, IEnumerable<T_DrmClientCapability> supportedDrmClients, CancellationToken? cancellationToken)
        {
            var drmClientCapabilitiesToBeRemoved = GetAllDrmClientCapabilitiesToBeRemoved(registeredDrmClients, supportedDrmClients);
            var drmClientCapabilitiesToBeAdded = GetAllDrmClientCapabilitiesToBeAdded(registeredDrmClients, supportedDrmClients);
            var drmClientCapabilitiesToBeUpdated = GetAllDrmClientCapabilitiesToBeUpdated(registeredDrmClients, supportedDrmClients);


            var tasks = new List<Task<BTABaseHttpResponse>>();


            // The base diff methods always return a list and never null; these checks only matter
            // for an override that returns null.
            if (drmClientCapabilitiesToBeRemoved != null)
            {
                // Select is lazy, but AddRange enumerates it at once, so every unregister request
                // starts here. ContinueWith maps each typed result to its Response so all three
                // kinds fit one list. If a request faults, reading task.Result rethrows inside the
                // continuation, and that fault reaches the WhenAll below.
                tasks.AddRange(drmClientCapabilitiesToBeRemoved.Select(drmClientCapabilityToBeRemoved => this.UnregisterDrmClient(drmClientCapabilityToBeRemoved, cancellationToken).ContinueWith(task => task.Result.Response)));
            }


            if (drmClientCapabilitiesToBeAdded != null)
            {
                tasks.AddRange(drmClientCapabilitiesToBeAdded.Select(drmClientCapabilityToBeAdded => this.RegisterDrmClient(drmClientCapabilityToBeAdded, cancellationToken).ContinueWith(task => task.Result.Response)));
            }


            if (drmClientCapabilitiesToBeUpdated != null)
            {
                tasks.AddRange(drmClientCapabilitiesToBeUpdated.Select(drmClientCapabilityToBeUpdated => this.UpdateDrmClient(drmClientCapabilityToBeUpdated, cancellationToken).ContinueWith(task => task.Result.Response)));
            }


            // With nothing to change, an empty array is returned without awaiting anything.
            IEnumerable<BTABaseHttpResponse> results = new BTABaseHttpResponse[0];
            if (tasks.Count > 0)
            {
                results = await Task.WhenAll(tasks).ConfigureAwait(false);
            }

            return results;
        }

        /// <summary>
        /// Membership uses the capability type's own equality through Contains. A registered entry
        /// counts as outdated when it has no equal in the supported list, and a null supported list
        /// marks every registered entry for removal. For example, registered {A, B} against
        /// supported {B, C} yields {A}.
        /// </summary>
        protected virtual IEnumerable<T_DrmClientCapability> GetAllDrmClientCapabilitiesToBeRemoved(T_DrmClientCapabilityList registeredDrmClients, IEnumerable<T_DrmClientCapability> supportedDrmClients)
        {
            List<T_DrmClientCapability> outdatedCapabilities = new List<T_DrmClientCapability>();

            if (registeredDrmClients != null)
            {
                foreach (var registeredDrmClient in registeredDrmClients)
                {
                    if (supportedDrmClients == null || !supportedDrmClients.Contains(registeredDrmClient))
                    {
                        outdatedCapabilities.Add(registeredDrmClient);
                    }
                }
            }

            return outdatedCapabilities;
        }

        /// <summary>
        /// This mirrors the removal check in the other direction: with registered {A, B} and
        /// supported {B, C} it yields {C}, and a null registered list queues every supported entry.
        /// </summary>
        protected virtual IEnumerable<T_DrmClientCapability> GetAllDrmClientCapabilitiesToBeAdded(T_DrmClientCapabilityList registeredDrmClients, IEnumerable<T_DrmClientCapability> supportedDrmClients)
        {
            List<T_DrmClientCapability> missingCapabilities = new List<T_DrmClientCapability>();

            if (supportedDrmClients != null)
            {
                foreach (var supportedDrmClient in supportedDrmClients)
                {
                    if (registeredDrmClients == null || !registeredDrmClients.Contains(supportedDrmClient))
                    {
                        missingCapabilities.Add(supportedDrmClient);
                    }
                }
            }

            return missingCapabilities;
        }

        /// <summary>
        /// Only entries present in both lists are considered, and nothing is returned if either
        /// list is null. The supported entry, not the registered one, is queued, so the update
        /// carries the locally reported values.
        /// </summary>
        protected virtual IEnumerable<T_DrmClientCapability> GetAllDrmClientCapabilitiesToBeUpdated(T_DrmClientCapabilityList registeredDrmClients, IEnumerable<T_DrmClientCapability> supportedDrmClients)
        {
            List<T_DrmClientCapability> updatedCapabilities = new List<T_DrmClientCapability>();

            if (registeredDrmClients != null && supportedDrmClients != null)
            {
                foreach (var registeredDrmClient in registeredDrmClients)
                {
                    if (supportedDrmClients.Contains(registeredDrmClient))
                    {
                        // Single requires exactly one supported entry with this ClientInstanceId;
                        // if there are none or more than one, it throws InvalidOperationException
                        // and the whole run fails.
                        var sameDrmClient = supportedDrmClients.Single(x => x.ClientInstanceId == registeredDrmClient.ClientInstanceId);

                        // A change in either identifier is enough to queue the update, so the MIME
                        // type comparison is skipped.
                        if (sameDrmClient.ClientDeviceId != registeredDrmClient.ClientDeviceId || sameDrmClient.SystemExternalId != registeredDrmClient.SystemExternalId)
                        {
                            updatedCapabilities.Add(sameDrmClient);
                        }
                        else
                        {
                            // A null MimeTypes on either side throws NullReferenceException here.
                            // Splitting is on bare commas without trimming, so "a, b" yields " b",
                            // which does not match "b".
                            string[] registeredDrmClientMimeTypes = registeredDrmClient.MimeTypes.Split(',');
                            string[] supportedDrmClientMimeTypes = sameDrmClient.MimeTypes.Split(',');
                            // This compares the lists as unordered sets of equal length. "a,b"
                            // against "b,a" gives lengths 2 and 2 with an intersection count of 2,
                            // so the lists are equal. "a,a" against "a,b" gives an Intersect
                            // result of {a}, a count of 1, so an update is queued.
                            bool mimeTypesAreEqual = registeredDrmClientMimeTypes.Length == supportedDrmClientMimeTypes.Length && registeredDrmClientMimeTypes.Intersect(supportedDrmClientMimeTypes).Count() == registeredDrmClientMimeTypes.Length;

                            if (!mimeTypesAreEqual)
                            {
                                updatedCapabilities.Add(sameDrmClient);
                            }
                        }
                    }
                }
            }

            return updatedCapabilities;
        }

        /// <summary>
        /// The whole DRM capability goes into the register document. Each call builds its own
        /// network parameters, so concurrent registrations share no request state.
        /// </summary>
        protected virtual async Task<RegisterDrmClientResult> RegisterDrmClient(T_DrmClientCapability drmClientCapability, CancellationToken? cancellationToken)
        {
            INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters = await (await _NetworkSpecificRequestParameterFactoryComponentSelector.SelectComponent().ConfigureAwait(false)).Create(cancellationToken).ConfigureAwait(false);

            BTADocRegisterDrmClient btaDocRegisterDrmClientAddDrmClient = new BTADocRegisterDrmClient
            {
                DrmClientCapability = drmClientCapability
            };


            RegisterDrmClientRequestParameters requestParameters = new RegisterDrmClientRequestParameters(networkTypeSpecificRequestParameters)
            {
                DocumentRegisterDrmClient = btaDocRegisterDrmClientAddDrmClient
            };
            return await DrmClientRegistrationService.RegisterDrmClient(requestParameters).ConfigureAwait(false);
        }

        /// <summary>
        /// Unregistration identifies the client only by its device and instance IDs; the other
        /// capability fields are not sent.
        /// </summary>
        protected virtual async Task<UnregisterDrmClientResult> UnregisterDrmClient(T_DrmClientCapability drmClientCapability, CancellationToken? cancellationToken)
        {
            INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters = await (await _NetworkSpecificRequestParameterFactoryComponentSelector.SelectComponent().ConfigureAwait(false)).Create(cancellationToken).ConfigureAwait(false);

            BTADocUnregisterDrmClient btaDocUnregisterDrmClientDeleteDrmClient = new BTADocUnregisterDrmClient()
            {
                DrmClientDeviceId = drmClientCapability.ClientDeviceId,
                DrmClientInstanceId = drmClientCapability.ClientInstanceId
            };

            UnregisterDrmClientRequestParameters requestParameters = new UnregisterDrmClientRequestParameters(networkTypeSpecificRequestParameters)
            {
                DocumentUnregisterDrmClient = btaDocUnregisterDrmClientDeleteDrmClient
            };
            return await DrmClientRegistrationService.UnregisterDrmClient(requestParameters).ConfigureAwait(false);
        }

        /// <summary>
        /// Only ClientInstanceId, MimeTypes and ClientDeviceId are copied into the update document.
        /// The update request is built from the supported entry chosen by
        /// GetAllDrmClientCapabilitiesToBeUpdated.
        /// </summary>
        protected virtual async Task<UpdateDrmClientRegistrationResult> UpdateDrmClient(T_DrmClientCapability drmClientCapability, CancellationToken? cancellationToken)
        {
            INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters = await (await _NetworkSpecificRequestParameterFactoryComponentSelector.SelectComponent().ConfigureAwait(false)).Create(cancellationToken).ConfigureAwait(false);

            BTADocUpdateDrmClientRegistration btaDocUpdateDrmClientRegistrationUpdateDrmClient = new BTADocUpdateDrmClientRegistration
            {
                DrmClientCapability = new T_UpdateDRMClientCapabilityParameters()
                {
                    ClientInstanceId = drmClientCapability.ClientInstanceId,
                    MimeTypes = drmClientCapability.MimeTypes,
                    ClientDeviceId = drmClientCapability.ClientDeviceId
                }
            };


            UpdateDrmClientRegistrationRequestParameters requestParameters = new UpdateDrmClientRegistrationRequestParameters(networkTypeSpecificRequestParameters)
            {
                DocumentUpdateDrmClientRegistration = btaDocUpdateDrmClientRegistrationUpdateDrmClient
            };
            return await DrmClientRegistrationService.UpdateDrmClientRegistration(requestParameters).ConfigureAwait(false);
        }



        /// <summary>
        /// This does the same work as the DRM reconciliation but for clear clients. Removals, adds
        /// and updates all start concurrently and are awaited together, and a fault in any of them
        /// propagates out of the WhenAll.
        /// </summary>
        protected virtual async Task<IEnumerable<BTABaseHttpResponse>> MaintainClearClientRegistrations(T_ClearClientCapabilityList registeredClearClients, IEnumerable<T_ClearClientCapability> supportedClearClients, CancellationToken? cancellationToken)
        {
            var clearClientCapabilitiesToBeRemoved = GetAllClearClientCapabilitiesToBeRemoved(registeredClearClients, supportedClearClients);
            var clearClientCapabilitiesToBeAdded = GetAllClearClientCapabilitiesToBeAdded(registeredClearClients, supportedClearClients);
            var clearClientCapabilitiesToBeUpdated = GetAllClearClientCapabilitiesToBeUpdated(registeredClearClients, supportedClearClients);


            List<Task<BTABaseHttpResponse>> tasks = new List<Task<BTABaseHttpResponse>>();


            if (clearClientCapabilitiesToBeRemoved != null)
            {
                tasks.AddRange(clearClientCapabilitiesToBeRemoved.Select(clearClientCapabilityToBeRemoved => this.UnregisterClearClient(clearClientCapabilityToBeRemoved, cancellationToken).ContinueWith(task => task.Result.Response)));
            }


            if (clearClientCapabilitiesToBeAdded != null)
            {
                tasks.AddRange(clearClientCapabilitiesToBeAdded.Select(clearClientCapabilityToBeAdded => this.RegisterClearClient(clearClientCapabilityToBeAdded, cancellationToken).ContinueWith(task => task.Result.Response)));
            }


            if (clearClientCapabilitiesToBeUpdated != null)
            {
                tasks.AddRange(clearClientCapabilitiesToBeUpdated.Select(clearClientCapabilityToBeUpdated => this.UpdateClearClient(clearClientCapabilityToBeUpdated, cancellationToken).ContinueWith(task => task.Result.Response)));
            }


            var results = new BTABaseHttpResponse[0];
            if (tasks.Count > 0)
            {
                results = await Task.WhenAll(tasks).ConfigureAwait(false);
            }

            return results;
        }

        /// <summary>
        /// Like the DRM version, this relies on the clear capability type's equality. A null
        /// supported list queues every registered clear client for removal.
        /// </summary>
        protected virtual IEnumerable<T_ClearClientCapability> GetAllClearClientCapabilitiesToBeRemoved(T_ClearClientCapabilityList registeredClearClients, IEnumerable<T_ClearClientCapability> supportedClearClients)
        {
            List<T_ClearClientCapability> outdatedCapabilities = new List<T_ClearClientCapability>();

            if (registeredClearClients != null)
            {
                foreach (var drmClient in registeredClearClients)
                {
                    if (supportedClearClients == null || !(supportedClearClients.Contains(drmClient)))
                    {
                        outdatedCapabilities.Add(drmClient);
                    }
                }
            }

            return outdatedCapabilities;
        }

        /// <summary>
        /// Any supported clear client with no equal among the registered ones is queued for
        /// registration; a null registered list queues them all.
        /// </summary>
        protected virtual IEnumerable<T_ClearClientCapability> GetAllClearClientCapabilitiesToBeAdded(T_ClearClientCapabilityList registeredClearClients, IEnumerable<T_ClearClientCapability> supportedClearClients)
        {
            List<T_ClearClientCapability> missingCapabilities = new List<T_ClearClientCapability>();

            if (supportedClearClients != null)
            {
                foreach (var supporteClearClient in supportedClearClients)
                {
                    if (registeredClearClients == null || !registeredClearClients.Contains(supporteClearClient))
                    {
                        missingCapabilities.Add(supporteClearClient);
                    }
                }
            }

            return missingCapabilities;
        }

        /// <summary>
        /// Clear clients are matched on ClearClientInstanceId, and only their MIME type lists are
        /// compared; no other field triggers an update. The comparison has the same set rules as
        /// the DRM one, so a reordered list like "x,y" against "y,x" queues nothing.
        /// </summary>
        protected virtual IEnumerable<T_ClearClientCapability> GetAllClearClientCapabilitiesToBeUpdated(T_ClearClientCapabilityList registeredClearClients, IEnumerable<T_ClearClientCapability> supportedClearClients)
        {
            List<T_ClearClientCapability> updatedCapabilities = new List<T_ClearClientCapability>();

            if (registeredClearClients != null && supportedClearClients != null)
            {
                foreach (var registeredDrmClient in registeredClearClients)
                {
                    if (supportedClearClients.Contains(registeredDrmClient))
                    {
                        string[] registeredClearClientMimeTypes = registeredDrmClient.MimeTypes.Split(',');

                        // Single throws unless exactly one supported clear client has this
                        // instance ID. That exception propagates out of
                        // UpdateDrmClientRegistration.
                        var sameDrmClient = supportedClearClients.Single(x => x.ClearClientInstanceId == registeredDrmClient.ClearClientInstanceId);

                        string[] supportedClearClientMimeTypes = sameDrmClient.MimeTypes.Split(',');

                        bool mimeTypesAreEqual = registeredClearClientMimeTypes.Length == supportedClearClientMimeTypes.Length && registeredClearClientMimeTypes.Intersect(supportedClearClientMimeTypes).Count() == registeredClearClientMimeTypes.Length;

                        if (!mimeTypesAreEqual)
                        {
                            updatedCapabilities.Add(sameDrmClient);
                        }
                    }
                }
            }

            return updatedCapabilities;
        }

        /// <summary>
        /// The same register document and service call as for DRM clients are used, but
        /// ClearClientCapability is set instead of DrmClientCapability.
        /// </summary>
        protected virtual async Task<RegisterDrmClientResult> RegisterClearClient(T_ClearClientCapability clearClientCapability, CancellationToken? cancellationToken)
        {
            INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters = await (await _NetworkSpecificRequestParameterFactoryComponentSelector.SelectComponent().ConfigureAwait(false)).Create(cancellationToken).ConfigureAwait(false);

            BTADocRegisterDrmClient btaDocRegisterDrmClientAddDrmClient = new BTADocRegisterDrmClient
            {
                ClearClientCapability = clearClientCapability
            };


            RegisterDrmClientRequestParameters requestParameters = new RegisterDrmClientRequestParameters(networkTypeSpecificRequestParameters)
            {
                DocumentRegisterDrmClient = btaDocRegisterDrmClientAddDrmClient
            };
            return await DrmClientRegistrationService.RegisterDrmClient(requestParameters).ConfigureAwait(false);
        }

        /// <summary>
        /// A clear client is unregistered by its ClearClientInstanceId alone.
        /// </summary>
        protected virtual async Task<UnregisterDrmClientResult> UnregisterClearClient(T_ClearClientCapability clearClientCapability, CancellationToken? cancellationToken)
        {
            INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters = await (await _NetworkSpecificRequestParameterFactoryComponentSelector.SelectComponent().ConfigureAwait(false)).Create(cancellationToken).ConfigureAwait(false);

            BTADocUnregisterDrmClient btaDocUnregisterDrmClientDeleteDrmClient = new BTADocUnregisterDrmClient()
            {
                ClearClientInstanceId = clearClientCapability.ClearClientInstanceId
            };

            UnregisterDrmClientRequestParameters requestParameters = new UnregisterDrmClientRequestParameters(networkTypeSpecificRequestParameters)
            {
                DocumentUnregisterDrmClient = btaDocUnregisterDrmClientDeleteDrmClient
            };
            return await DrmClientRegistrationService.UnregisterDrmClient(requestParameters).ConfigureAwait(false);
        }

        /// <summary>
        /// Unlike the DRM update, the whole clear capability is placed in the update document.
        /// </summary>
        protected virtual async Task<UpdateDrmClientRegistrationResult> UpdateClearClient(T_ClearClientCapability clearClientCapability, CancellationToken? cancellationToken)
        {
            INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters = await (await _NetworkSpecificRequestParameterFactoryComponentSelector.SelectComponent().ConfigureAwait(false)).Create(cancellationToken).ConfigureAwait(false);

            BTADocUpdateDrmClientRegistration btaDocUpdateDrmClientRegistrationUpdateDrmClient = new BTADocUpdateDrmClientRegistration
            {
                ClearClientCapability = clearClientCapability
            };


            UpdateDrmClientRegistrationRequestParameters requestParameters = new UpdateDrmClientRegistrationRequestParameters(networkTypeSpecificRequestParameters)
            {
                DocumentUpdateDrmClientRegistration = btaDocUpdateDrmClientRegistrationUpdateDrmClient
            };
            return await DrmClientRegistrationService.UpdateDrmClientRegistration(requestParameters).ConfigureAwait(false);
        }







        /// <summary>
        /// The default token is passed through to every provider, factory and request helper that
        /// accepts one.
        /// </summary>
        protected virtual Task<Model.Error> Execute(CancellationToken? token = default)
        {
            return UpdateDrmClientRegistration(token);
        }




        /// <summary>
        /// The explicit interface implementation forwards to the protected virtual Execute, so
        /// callers reach the command only through ICommand, while subclasses can still override the
        /// entry point.
        /// </summary>
        Task<Model.Error> ICommand<Model.Error>.Execute(CancellationToken? cancellationToken) => Execute(cancellationToken);
    }
}
