/*
 * Brings the remote registry of DRM clients and clear clients in line with the capabilities
 * reported locally. It runs as a command whose result is the first error met, or the default Error
 * when every call succeeds. Execute leads to UpdateDrmClientRegistration, which fetches the
 * current registrations and both local capability lists at once. Each pair of lists then goes to a
 * Maintain method, which splits the difference into remove, add and update sets with the GetAll
 * helpers and starts one service call per entry, all running concurrently. Every service call
 * builds fresh network-specific request parameters from a factory the component selector picks for
 * that request.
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
    using Error = Bellelin.BTA.Model.Error;
    /// <summary>
    /// Every collaborator is injected and null-checked in the constructor, and the class keeps no
    /// state that changes between runs.
    /// </summary>
    public class LatestDrmClientRegistrationUpdate : ICommand<Error>
    {
        /// <summary>
        /// Yields the factory for network-specific parameters; the initial registration query and
        /// every register, unregister and update request each ask it for a factory again.
        /// </summary>
        private readonly IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>
          _NetworkSpecificRequestParameterFactoryComponentSelector;

        public LatestDrmClientRegistrationUpdate(
          IDrmClientRegistrationService drmClientRegistrationService,
          IValueProvider<IEnumerable<T_DrmClientCapability>> drmClientCapabilitiesProvider,
          IValueProvider<IEnumerable<T_ClearClientCapability>> clearClientCapabilitiesProvider,
          IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>
          networkSpecificRequestParameterFactoryComponentSelector)
        {
            // A null dependency fails construction with ArgumentNullException naming the
            // parameter, so later code uses these members without null checks.
            _NetworkSpecificRequestParameterFactoryComponentSelector =
              networkSpecificRequestParameterFactoryComponentSelector ??
              throw new ArgumentNullException(nameof(networkSpecificRequestParameterFactoryComponentSelector));

            DrmClientRegistrationService = drmClientRegistrationService ??
              throw new ArgumentNullException(nameof(drmClientRegistrationService));

            DrmClientCapabilitiesProvider = drmClientCapabilitiesProvider ??
              throw new ArgumentNullException(nameof(drmClientCapabilitiesProvider));

            ClearClientCapabilitiesProvider = clearClientCapabilitiesProvider ??
              throw new ArgumentNullException(nameof(clearClientCapabilitiesProvider));
        }

        /// <summary>
        /// Protected virtual getters let a subclass substitute the service or providers; the
        /// service is read again on each request.
        /// </summary>
        protected virtual IDrmClientRegistrationService DrmClientRegistrationService { get; }

        protected virtual IValueProvider<IEnumerable<T_DrmClientCapability>>
          DrmClientCapabilitiesProvider { get; }

        protected virtual IValueProvider<IEnumerable<T_ClearClientCapability>>
         ClearClientCapabilitiesProvider { get; }

        /// <summary>
        /// Reads the registry and both capability lists, returns the query's own error if it
        /// failed, and otherwise reconciles DRM and clear clients and returns the first failing
        /// response's error.
        /// </summary>
        protected virtual async Task<Error> UpdateDrmClientRegistration(
          CancellationToken? cancellationToken = null)
        {

            // The selector's task is awaited first, then the chosen factory's Create task; both
            // steps are asynchronous, hence the nested awaits.
            var getDrmClientRegistrationsRequestParameters
              = new GetDrmClientRegistrationsRequestParameters(
                await (await _NetworkSpecificRequestParameterFactoryComponentSelector
                  .SelectComponent().ConfigureAwait(false))
                  .Create(cancellationToken)
                  .ConfigureAwait(false));

            // Started without awaiting, so the query overlaps with the two provider reads below.
            var getDrmClientRegistrationsTask
              = DrmClientRegistrationService
                .GetDrmClientRegistrations(
                  getDrmClientRegistrationsRequestParameters);

            var drmClientCapabilitiesTask = DrmClientCapabilitiesProvider.GetValue(
                cancellationToken);

            var clearClientCapabilitiesTask = ClearClientCapabilitiesProvider.GetValue(
                cancellationToken);

            // If any of the three tasks faults, WhenAll rethrows and the method ends with that
            // exception rather than an Error. After this line every task has completed, so the
            // .Result reads below do not block.
            await Task.WhenAll(getDrmClientRegistrationsTask, drmClientCapabilitiesTask, clearClientCapabilitiesTask)
             .ConfigureAwait(false);

            // A failed registration query is reported as is, and no registration call is made.
            if (getDrmClientRegistrationsTask.Result?.Response?.IsError == true)
            {
                return getDrmClientRegistrationsTask.Result.Response.Error;
            }

            var supportedDrmClients = drmClientCapabilitiesTask.Result;
            // If the query result, its Response or BTAResponse is null, this is null, and the
            // GetAll helpers then treat every supported client as an addition and remove nothing.
            var registeredDrmClients = getDrmClientRegistrationsTask.Result?.Response?.BTAResponse?.DrmClientCapabilities;
            // The DRM reconciliation is started and not awaited here, so its requests overlap with
            // the clear-client ones started below.
            var drmClientUpdateTask = MaintainDrmClientRegistrations(
              registeredDrmClients,
              supportedDrmClients,
              cancellationToken);

            var supportedClearClients = clearClientCapabilitiesTask.Result;

            // Same null fallback as the DRM list: a missing response part yields null, turning
            // every supported clear client into an addition.
            var registeredClearClients = getDrmClientRegistrationsTask
              .Result?.Response?.BTAResponse?.ClearClientCapabilities;

            var clearClientUpdateTask = MaintainClearClientRegistrations(
               registeredClearClients,
               supportedClearClients,
               cancellationToken);


            // Waits for both reconciliations; a fault in any single request surfaces here as an
            // exception, not as an Error.
            await Task.WhenAll(drmClientUpdateTask, clearClientUpdateTask)
              .ConfigureAwait(false);


            // Errors are searched among DRM responses first, then clear-client responses, each in
            // the order removals, additions, updates. For example, a failed clear-client addition
            // and a failed DRM update yield the DRM update's error. Later errors are dropped, and
            // with no error FirstOrDefault gives the default value.
            return drmClientUpdateTask.Result
              .Concat(clearClientUpdateTask.Result)
              .Where(resp => resp.IsError)
              .Select(resp => resp.Error)
              .FirstOrDefault();

        }

        /// <summary>
        /// Turns the registered and supported DRM lists into concurrent unregister, register and
        /// update calls, returning the responses grouped in that order.
        /// </summary>
        protected virtual async Task<IEnumerable<BTABaseHttpResponse>> MaintainDrmClientRegistrations(
          T_DrmClientCapabilityList                     registeredDrmClients,
          IEnumerable<T_DrmClientCapability>            supportedDrmClients,
          CancellationToken?                            cancellationToken)
        {
          // All three sets are computed from the same snapshot before any request starts, so no
          // request's outcome changes what the others contain.
          var drmClientCapabilitiesToBeRemoved = GetAllDrmClientCapabilitiesToBeRemoved(registeredDrmClients, supportedDrmClients);

          var drmClientCapabilitiesToBeAdded = GetAllDrmClientCapabilitiesToBeAdded(registeredDrmClients, supportedDrmClients);

          var drmClientCapabilitiesToBeUpdated = GetAllDrmClientCapabilitiesToBeUpdated(registeredDrmClients, supportedDrmClients);

          var drmClientUpdateTasks = new List<Task<BTABaseHttpResponse>>();

          // The base helpers never return null, but these checks keep an override that returns
          // null from failing here.
          if (drmClientCapabilitiesToBeRemoved != null)
          {
            // AddRange enumerates the lazy Select right away, so each request starts here. The
            // continuation maps each typed result to its shared Response; if the call faulted,
            // task.Result throws inside the continuation, which faults in turn and makes the
            // WhenAll below rethrow.
            drmClientUpdateTasks.AddRange(
              drmClientCapabilitiesToBeRemoved.Select(drmClientCapabilityToBeRemoved =>
              UnregisterDrmClient(drmClientCapabilityToBeRemoved, cancellationToken).ContinueWith<BTABaseHttpResponse>(task => task.Result.Response)));
          }

          if (drmClientCapabilitiesToBeAdded != null)
          {
            drmClientUpdateTasks.AddRange(
              drmClientCapabilitiesToBeAdded.Select(drmClientCapabilityToBeAdded =>
              RegisterDrmClient(drmClientCapabilityToBeAdded, cancellationToken).ContinueWith<BTABaseHttpResponse>(task => task.Result.Response)));
          }
          if (drmClientCapabilitiesToBeUpdated != null)
          {
            drmClientUpdateTasks.AddRange(
              drmClientCapabilitiesToBeUpdated.Select(drmClientCapabilityToBeUpdated =>
              UpdateDrmClient(drmClientCapabilityToBeUpdated, cancellationToken).ContinueWith<BTABaseHttpResponse>(task => task.Result.Response)));
          }

          #region Verify result of above executed requests

          // With nothing to do, the method returns this empty array, so the caller's Concat always
          // gets a sequence rather than null.
          var drmClientUpdateResults = new BTABaseHttpResponse[] { };
          if (drmClientUpdateTasks.Count > 0)
          {
            // Awaiting for all single request done in background
            drmClientUpdateResults = await Task.WhenAll(drmClientUpdateTasks).ConfigureAwait(false);
          }
          return drmClientUpdateResults;
          #endregion
        }

        /// <summary>
        /// Removal set: registered entries with no equal entry among the supported ones, using
        /// whatever equality Contains applies to T_DrmClientCapability. Registered {A,B} and
        /// supported {B,C} give {A}. A null supported list removes every registered entry, and a
        /// null registered list gives an empty result.
        /// </summary>
        protected virtual IEnumerable<T_DrmClientCapability>
          GetAllDrmClientCapabilitiesToBeRemoved(
            T_DrmClientCapabilityList registeredDrmClients, 
            IEnumerable<T_DrmClientCapability> supportedDrmClients)
        {
            var drmClientsToBeRemoved = new List<T_DrmClientCapability>();
            if (registeredDrmClients != null)
            {
                foreach (var registeredDrmClient in registeredDrmClients)
                {
                    if (supportedDrmClients == null ||
                        !supportedDrmClients.Contains(registeredDrmClient))
                        drmClientsToBeRemoved.Add(registeredDrmClient);
                }
            }

            return drmClientsToBeRemoved;
        }

        /// <summary>
        /// Mirrors the removal rule: supported entries missing from the registered list. Registered
        /// {A,B} and supported {B,C} give {C}, and a null registered list makes every supported
        /// entry an addition.
        /// </summary>
        protected virtual IEnumerable<T_DrmClientCapability>
          GetAllDrmClientCapabilitiesToBeAdded(
            T_DrmClientCapabilityList registeredDrmClients,
            IEnumerable<T_DrmClientCapability> supportedDrmClients)
        {
            var drmClientsToBeAdded = new List<T_DrmClientCapability>();
            if (supportedDrmClients != null)
            {
                foreach (var supportedDrmClient in supportedDrmClients)
                {
                    if (registeredDrmClients == null ||
                        !registeredDrmClients.Contains(supportedDrmClient))
                        drmClientsToBeAdded.Add(supportedDrmClient);
                }
            }

            return drmClientsToBeAdded;
        }

        /// <summary>
        /// Entries present on both sides whose details differ. The supported version is returned
        /// because it holds the values to send. If either list is null, the result is empty.
        /// </summary>
        protected virtual IEnumerable<T_DrmClientCapability>
          GetAllDrmClientCapabilitiesToBeUpdated(
            T_DrmClientCapabilityList registeredDrmClients,
            IEnumerable<T_DrmClientCapability> supportedDrmClients)
        {
            var drmClientsToBeUpdated = new List<T_DrmClientCapability>();
            if (registeredDrmClients != null && supportedDrmClients != null)
            {
                foreach (var registeredDrmClient in registeredDrmClients)
                {
                    if (supportedDrmClients.Contains(registeredDrmClient))
                    {
                        // Single throws InvalidOperationException unless exactly one supported
                        // entry has this ClientInstanceId, so instance ids in the supported list
                        // must be unique.
                        var supportedDrmClient = supportedDrmClients.Single(x => x.ClientInstanceId == registeredDrmClient.ClientInstanceId);
                        // A different device id or system external id is enough; continue skips
                        // the MIME check so the same entry is not added twice.
                        if (supportedDrmClient.ClientDeviceId != registeredDrmClient.ClientDeviceId
                            || supportedDrmClient.SystemExternalId != registeredDrmClient.SystemExternalId)
                        {
                            drmClientsToBeUpdated.Add(supportedDrmClient);
                            continue;
                        }
                        var registeredMimeTypes = registeredDrmClient.MimeTypes;
                        var supportedMimeTypes = supportedDrmClient.MimeTypes;
                        // Compares MIME types as sets, ignoring order: registered {x,y} against
                        // supported {y,x} gives counts 2 and 2 and an intersection of 2, so no
                        // update. Intersect drops duplicates, so registered {x,x} against
                        // supported {x,y} gives counts 2 and 2 but an intersection of 1, which
                        // counts as a change.
                        if (registeredMimeTypes.Count != supportedMimeTypes.Count
                          || registeredMimeTypes
                          .Intersect(supportedMimeTypes).Count() !=
                          registeredMimeTypes.Count)
                        {
                            drmClientsToBeUpdated.Add(supportedDrmClient);
                        }
                    }
                }
            }

            return drmClientsToBeUpdated;
        }

        /// <summary>
        /// Wraps the whole capability in a register document and sends it with freshly built
        /// network parameters.
        /// </summary>
        protected virtual async Task<RegisterDrmClientResult> RegisterDrmClient(
          T_DrmClientCapability drmClientCapability,
          CancellationToken? cancellationToken)
        {
            var documentRegisterDrmClient = new BTADocRegisterDrmClient
            {
                DrmClientCapability = drmClientCapability
            };

            var registerDrmClientRequestParameters
              = new RegisterDrmClientRequestParameters(
                await (await _NetworkSpecificRequestParameterFactoryComponentSelector
                .SelectComponent().ConfigureAwait(false))
                .Create(cancellationToken)
                .ConfigureAwait(false))
            {
                DocumentRegisterDrmClient = documentRegisterDrmClient
            };

            return await DrmClientRegistrationService
              .RegisterDrmClient(registerDrmClientRequestParameters)
              .ConfigureAwait(false);
        }

        /// <summary>
        /// The unregister document identifies the client by instance id and device id only.
        /// </summary>
        protected virtual async Task<UnregisterDrmClientResult> UnregisterDrmClient(
          T_DrmClientCapability drmClientCapability,
          CancellationToken? cancellationToken)
        {
            var documentUnregisterDrmClient = new BTADocUnregisterDrmClient
            {
                DrmClientInstanceId = drmClientCapability.ClientInstanceId,
                DrmClientDeviceId = drmClientCapability.ClientDeviceId,
            };

            var unregisterDrmClientRequestParameters =
              new UnregisterDrmClientRequestParameters(
              await (await _NetworkSpecificRequestParameterFactoryComponentSelector
                .SelectComponent().ConfigureAwait(false))
                .Create(cancellationToken)
                .ConfigureAwait(false))
            {
                DocumentUnregisterDrmClient = documentUnregisterDrmClient
            };

            return await DrmClientRegistrationService
              .UnregisterDrmClient(unregisterDrmClientRequestParameters)
              .ConfigureAwait(false);
        }

        /// <summary>
        /// The update document takes the instance id, MIME types and device id from the supported
        /// entry chosen by GetAllDrmClientCapabilitiesToBeUpdated.
        /// </summary>
        protected virtual async Task<UpdateDrmClientRegistrationResult> UpdateDrmClient(
          T_DrmClientCapability drmClientCapability,
          CancellationToken? cancellationToken)
        {
            var documentUpdateDrmClientRegistration =
              new BTADocUpdateDrmClientRegistration
              {
                  DrmClientCapability = new T_UpdateDRMClientCapabilityParameters
                  {
                      ClientInstanceId = drmClientCapability.ClientInstanceId,
                      MimeTypes = drmClientCapability.MimeTypes,
                      ClientDeviceId = drmClientCapability.ClientDeviceId
                  }
              };

            var updateDrmClientRegistrationRequestParameters
              = new UpdateDrmClientRegistrationRequestParameters(
                await (await _NetworkSpecificRequestParameterFactoryComponentSelector
                .SelectComponent().ConfigureAwait(false))
                .Create(cancellationToken)
                .ConfigureAwait(false))
            {
                DocumentUpdateDrmClientRegistration = documentUpdateDrmClientRegistration
            };

            return await DrmClientRegistrationService
              .UpdateDrmClientRegistration(updateDrmClientRegistrationRequestParameters)
              .ConfigureAwait(false);
        }

        /// <summary>
        /// Same flow as the DRM version: the unregister, register and update sets are all started
        /// together, responses come back grouped in that order, and an empty array is returned when
        /// there is nothing to do.
        /// </summary>
        protected virtual async Task<IEnumerable<BTABaseHttpResponse>> MaintainClearClientRegistrations(
                 T_ClearClientCapabilityList                    registeredClearClients,
                 IEnumerable<T_ClearClientCapability>           supportedClearClients,
                 CancellationToken?                             cancellationToken)
        {
          var clearClientCapabilitiesToBeRemoved = GetAllClearClientCapabilitiesToBeRemoved(registeredClearClients, supportedClearClients);

          var clearClientCapabilitiesToBeAdded = GetAllClearClientCapabilitiesToBeAdded(registeredClearClients, supportedClearClients);

          var clearClientCapabilitiesToBeUpdated = GetAllClearClientCapabilitiesToBeUpdated(registeredClearClients, supportedClearClients);

          var clearClientUpdateTasks = new List<Task<BTABaseHttpResponse>>();

          if (clearClientCapabilitiesToBeRemoved != null)
          {
            clearClientUpdateTasks.AddRange(
              clearClientCapabilitiesToBeRemoved.Select(clearClientCapabilityToBeRemoved =>
              UnregisterClearClient(clearClientCapabilityToBeRemoved, cancellationToken).ContinueWith<BTABaseHttpResponse>(task => task.Result.Response)));
          }

          if (clearClientCapabilitiesToBeAdded != null)
          {
            clearClientUpdateTasks.AddRange(
              clearClientCapabilitiesToBeAdded.Select(clearClientCapabilityToBeAdded =>
              RegisterClearClient(clearClientCapabilityToBeAdded, cancellationToken).ContinueWith<BTABaseHttpResponse>(task => task.Result.Response)));
          }
          if (clearClientCapabilitiesToBeUpdated != null)
          {
            clearClientUpdateTasks.AddRange(
              clearClientCapabilitiesToBeUpdated.Select(clearClientCapabilityToBeUpdated =>
              UpdateClearClient(clearClientCapabilityToBeUpdated, cancellationToken).ContinueWith<BTABaseHttpResponse>(task => task.Result.Response)));
          }

          #region Verify result of above executed requests

          var clearClientUpdateResults = new BTABaseHttpResponse[] { };
          if (clearClientUpdateTasks.Count > 0)
          {
            // Awaiting for all single request done in background
            clearClientUpdateResults = await Task.WhenAll(clearClientUpdateTasks).ConfigureAwait(false);
          }
          return clearClientUpdateResults;
          #endregion
        }

        /// <summary>
        /// Same rule as for DRM removals: registered clear clients with no equal supported entry,
        /// or all of them when the supported list is null.
        /// </summary>
        protected virtual IEnumerable<T_ClearClientCapability>
          GetAllClearClientCapabilitiesToBeRemoved(
            T_ClearClientCapabilityList registeredClearClients, 
            IEnumerable<T_ClearClientCapability> supportedClearClients)
        {
            var clearClientsToBeRemoved = new List<T_ClearClientCapability>();
            if (registeredClearClients != null)
            {
                foreach (var registeredClearClient in registeredClearClients)
                {
                    if (supportedClearClients == null ||
                        !supportedClearClients.Contains(registeredClearClient))
                        clearClientsToBeRemoved.Add(registeredClearClient);
                }
            }

            return clearClientsToBeRemoved;
        }

        /// <summary>
        /// Supported clear clients missing from the registered list, or all of them when the
        /// registered list is null.
        /// </summary>
        protected virtual IEnumerable<T_ClearClientCapability>
          GetAllClearClientCapabilitiesToBeAdded(
            T_ClearClientCapabilityList registeredClearClients, 
            IEnumerable<T_ClearClientCapability> supportedClearClients)
        {
            var clearClientsToBeAdded = new List<T_ClearClientCapability>();
            if (supportedClearClients != null)
            {
                foreach (var supportedClearClient in supportedClearClients)
                {
                    if (registeredClearClients == null ||
                        !registeredClearClients.Contains(supportedClearClient))
                        clearClientsToBeAdded.Add(supportedClearClient);
                }
            }

            return clearClientsToBeAdded;
        }

        /// <summary>
        /// Clear clients are compared only by MIME types, matched by ClearClientInstanceId; no
        /// device or system ids are checked.
        /// </summary>
        protected virtual IEnumerable<T_ClearClientCapability>
          GetAllClearClientCapabilitiesToBeUpdated(
            T_ClearClientCapabilityList registeredClearClients, 
            IEnumerable<T_ClearClientCapability> supportedClearClients)
        {
            var clearClientsToBeUpdated = new List<T_ClearClientCapability>();
            if (registeredClearClients != null && supportedClearClients != null)
            {
                foreach (var registeredClearClient in registeredClearClients)
                {
                    if (supportedClearClients.Contains(registeredClearClient))
                    {
                            var registeredMimeTypes
                              = registeredClearClient.MimeTypes;
                        // Single throws InvalidOperationException unless exactly one supported
                        // clear client shares this ClearClientInstanceId.
                        var supportedClearClient = supportedClearClients.Single(x => x.ClearClientInstanceId == registeredClearClient.ClearClientInstanceId);
                        var supportedMimeTypes
                              = supportedClearClient.MimeTypes;
                        // The same set comparison as for DRM clients: order is ignored, and
                        // duplicate entries count as a change.
                        if (registeredMimeTypes.Count != supportedMimeTypes.Count
                          || registeredMimeTypes
                          .Intersect(supportedMimeTypes).Count() !=
                          registeredMimeTypes.Count)
                        {
                            clearClientsToBeUpdated.Add(supportedClearClient);
                        }
                    }
                }
            }

            return clearClientsToBeUpdated;
        }

        /// <summary>
        /// Clear clients go through the same register document and service call as DRM clients,
        /// with only ClearClientCapability filled in.
        /// </summary>
        protected virtual async Task<RegisterDrmClientResult> RegisterClearClient(
          T_ClearClientCapability clearClientCapability,
          CancellationToken? cancellationToken)
        {
            var documentRegisterDrmClient = new BTADocRegisterDrmClient
            {
                ClearClientCapability = clearClientCapability
            };

            var registerDrmClientRequestParameters
              = new RegisterDrmClientRequestParameters(
                await (await _NetworkSpecificRequestParameterFactoryComponentSelector
                .SelectComponent().ConfigureAwait(false))
                .Create(cancellationToken)
                .ConfigureAwait(false))
            {
                DocumentRegisterDrmClient = documentRegisterDrmClient
            };

            return await DrmClientRegistrationService
              .RegisterDrmClient(registerDrmClientRequestParameters)
              .ConfigureAwait(false);
        }

        /// <summary>
        /// Clear-client unregistration sends only the clear client instance id in the shared
        /// unregister document.
        /// </summary>
        protected virtual async Task<UnregisterDrmClientResult> UnregisterClearClient(
          T_ClearClientCapability clearClientCapability,
          CancellationToken? cancellationToken)
        {
            var documentUnregisterDrmClient = new BTADocUnregisterDrmClient
            {
                ClearClientInstanceId = clearClientCapability.ClearClientInstanceId,
            };

            var unregisterDrmClientRequestParameters =
              new UnregisterDrmClientRequestParameters(
              await (await _NetworkSpecificRequestParameterFactoryComponentSelector
                .SelectComponent().ConfigureAwait(false))
                .Create(cancellationToken)
                .ConfigureAwait(false))
            {
                DocumentUnregisterDrmClient = documentUnregisterDrmClient
            };

            return await DrmClientRegistrationService
              .UnregisterDrmClient(unregisterDrmClientRequestParameters)
              .ConfigureAwait(false);
        }

        /// <summary>
        /// The whole supported clear capability is placed in the shared update document as it is.
        /// </summary>
        protected virtual async Task<UpdateDrmClientRegistrationResult> UpdateClearClient(
          T_ClearClientCapability clearClientCapability,
          CancellationToken? cancellationToken)
        {
            var documentUpdateDrmClientRegistration =
              new BTADocUpdateDrmClientRegistration
              {
                  ClearClientCapability = clearClientCapability
              };

            var updateDrmClientRegistrationRequestParameters
              = new UpdateDrmClientRegistrationRequestParameters(
                await (await _NetworkSpecificRequestParameterFactoryComponentSelector
                .SelectComponent().ConfigureAwait(false))
                .Create(cancellationToken)
                .ConfigureAwait(false))
            {
                DocumentUpdateDrmClientRegistration = documentUpdateDrmClientRegistration
            };

            return await DrmClientRegistrationService
              .UpdateDrmClientRegistration(updateDrmClientRegistrationRequestParameters)
              .ConfigureAwait(false);
        }

         /// <summary>
         /// Subclasses can override this to wrap or replace a run; a null token is passed on as is
         /// to the factories and providers.
         /// </summary>
         protected virtual Task<Error> Execute(CancellationToken? token = null)
            => UpdateDrmClientRegistration(token);
        /// <summary>
        /// The explicit interface member forwards to the protected Execute, so callers through
        /// ICommand&lt;Error&gt; also reach any override.
        /// </summary>
        Task<Error> ICommand<Error>.Execute(CancellationToken? cancellationToken)
            => Execute(cancellationToken);
    }
}
