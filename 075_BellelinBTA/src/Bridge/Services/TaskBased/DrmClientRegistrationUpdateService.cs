using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;

using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Runtime.InteropServices;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.ComponentSelection.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Default implementation for the DRM client registration update service component interface.
    /// </summary>
    public class DrmClientRegistrationUpdateService:BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IDrmClientRegistrationUpdateService
    {
        /// <summary>
        /// Constructs the DRM client registration update service component.
        /// </summary>
        /// <param name="networkSpecificRequestParameterFactoryComponentSelector">The network specific request parameter factory component selector.</param>
        /// <param name="readOnlyDrmClientCapabilityProvider">The read-only DRM client capability provider.</param>
        /// <param name="drmClientRegistrationService">The DRM client registration service.</param>
        public DrmClientRegistrationUpdateService(
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
            IReadOnlyDrmClientCapabilityProvider readOnlyDrmClientCapabilityProvider,
            IDrmClientRegistrationService drmClientRegistrationService
        ) : base(networkSpecificRequestParameterFactoryComponentSelector) {
            // Both dependencies are required; a null argument fails at construction instead of on
            // the first update.
            ReadOnlyDrmClientCapabilityProvider = readOnlyDrmClientCapabilityProvider ?? throw new ArgumentNullException(nameof(readOnlyDrmClientCapabilityProvider));
            DrmClientRegistrationService = drmClientRegistrationService ?? throw new ArgumentNullException(nameof(drmClientRegistrationService));
        }

        /// <summary>
        /// Gets the read-only DRM client capability provider.
        /// </summary>
        /// <value>The read-only DRM client capability provider.</value>
        protected virtual IReadOnlyDrmClientCapabilityProvider ReadOnlyDrmClientCapabilityProvider {
            get;
        }

        /// <summary>
        /// Gets the DRM client registration service.
        /// </summary>
        /// <value>The DRM client registration service.</value>
        protected virtual IDrmClientRegistrationService DrmClientRegistrationService {
            get;
        }

        /// <summary>
        /// Updates all the registrations of the supported DRM/Clear clients
        /// </summary>
        /// <returns>a <see cref="Task"/> representing the asynchronous operation.</returns>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        public async Task UpdateDrmClientRegistration(CancellationToken? token) {
            //Fetch current DRM client registrations by utilizing the DRM client registration service
            Task<GetDrmClientRegistrationsResult> getDrmClientRegistrationsRequestTask;
            // The fetch request is built without the caller's token, so cancellation is not
            // observed while these parameters are created.
            GetDrmClientRegistrationsRequestParameters requestParameters =
                await CreateNetworkSpecificRequestParameters(
                    (networkSpecificRequestParameters) => new GetDrmClientRegistrationsRequestParameters(networkSpecificRequestParameters),
                    null
                ).ConfigureAwait(false);
            // The service call also gets null rather than the token. Once this request is sent it
            // runs to completion even if the caller cancels.
            getDrmClientRegistrationsRequestTask = DrmClientRegistrationService.GetDrmClientRegistrations(requestParameters, null);

            //Fetch current supported DRM/Clear clients by utilizing the read-only DRM client capability provider
            Task<ICollection<T_DrmClientCapability>> getCurrentDeviceDrmClients = ReadOnlyDrmClientCapabilityProvider.GetCurrentDeviceDrmClients(token);
            // The capability provider gets the caller's token, so these two reads can end as
            // cancelled while the registration fetch keeps going.
            Task<ICollection<T_ClearClientCapability>> getCurrentDeviceClearClients = ReadOnlyDrmClientCapabilityProvider.GetCurrentDeviceClearClients(token);
            // All three reads run at the same time. If any of them faults or is cancelled, this
            // await throws and no registration change is made.
            await Task.WhenAll(getCurrentDeviceDrmClients, getCurrentDeviceClearClients, getDrmClientRegistrationsRequestTask).ConfigureAwait(false);

            //Analyze requests and results to determine which updates have to be applied
            var supportedDrmClientCapabilities = getCurrentDeviceDrmClients.Result;
            // Result does not block here because WhenAll has already completed every task.
            // Response and BTAResponse must be non-null or this line throws. The registered list
            // itself may be null, and the helpers below handle that.
            var registeredDrmClientCapabilities = getDrmClientRegistrationsRequestTask.Result.Response.BTAResponse.DrmClientCapabilities;
            // The DRM and Clear reconciliations share no state, so they are started together and
            // joined at the end.
            var drmClientsTask = PerformDrmClientRegistrations(registeredDrmClientCapabilities, supportedDrmClientCapabilities, token);

            // Supported Clear clients may be null. PerformClearClientRegistrations replaces a null
            // with an empty list.
            var supportedClearClientCapabilities = getCurrentDeviceClearClients.Result;
            var registeredClearClientCapabilities = getDrmClientRegistrationsRequestTask.Result.Response.BTAResponse.ClearClientCapabilities;
            var clearClientsTask = PerformClearClientRegistrations(registeredClearClientCapabilities, supportedClearClientCapabilities, token);

            // If one side fails, the other side's requests have still been sent. This await throws
            // the first failure only after both have finished.
            await Task.WhenAll(drmClientsTask, clearClientsTask).ConfigureAwait(false);
        }

        /// <summary>
        /// Performs the DRM client registration(s).
        /// </summary>
        /// <returns>The DRM client registration(s).</returns>
        /// <param name="registeredDrmClients">The registered DRM client(s).</param>
        /// <param name="supportedDrmClients">The supported DRM client(s).</param>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        protected virtual async Task PerformDrmClientRegistrations(T_DrmClientCapabilityList registeredDrmClients, ICollection<T_DrmClientCapability> supportedDrmClients, CancellationToken? token) {
            // All three sets are computed from the same snapshot before any request is sent, so
            // one pass's requests do not affect what another pass selects.
            var getAllDrmClientCapabilitiesToBeRemoved = GetAllDrmClientCapabilitiesToBeRemoved(registeredDrmClients, supportedDrmClients, token);
            var getAllDrmClientCapabilitiesToBeAdded = GetAllDrmClientCapabilitiesToBeAdded(registeredDrmClients, supportedDrmClients, token);
            var getAllDrmClientCapabilitiesToBeUpdated = GetAllDrmClientCapabilitiesToBeUpdated(registeredDrmClients, supportedDrmClients, token);

            // Every request in the three passes is started before any is awaited. Unregister,
            // register and update calls can therefore reach the backend in any order.
            var operationTasks = new List<Task>();

            // Overrides may return null, so each pass checks for it and treats null the same as an
            // empty set.
            if (getAllDrmClientCapabilitiesToBeRemoved != null) {
                foreach (var drmClientCapability in getAllDrmClientCapabilitiesToBeRemoved) {
                    // If cancellation trips partway through, tasks already added keep running and
                    // are not awaited. The exception leaves this method at once.
                    token?.ThrowIfCancellationRequested();

                    operationTasks.Add(UnregisterDrmClient(drmClientCapability, token));
                }
            }
            if (getAllDrmClientCapabilitiesToBeAdded != null) {
                foreach (var drmClientCapability in getAllDrmClientCapabilitiesToBeAdded) {
                    token?.ThrowIfCancellationRequested();

                    operationTasks.Add(RegisterDrmClient(drmClientCapability, token));
                }
            }
            if (getAllDrmClientCapabilitiesToBeUpdated != null) {
                foreach (var drmClientCapability in getAllDrmClientCapabilitiesToBeUpdated) {
                    token?.ThrowIfCancellationRequested();

                    operationTasks.Add(UpdateDrmClient(drmClientCapability, token));
                }
            }

            // WhenAll on an empty list would also complete at once; the check only skips that call
            // when nothing changed.
            if (operationTasks.Count > 0) {
                await Task.WhenAll(operationTasks).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Returns a list of DRM client capabilities that have been changed in terms of DRM Client Device ID and/or System External ID.
        /// Such DRM client capabilities are considered by this service to have changed in a way that applications must unregister and register it again.
        /// </summary>
        /// <returns>A list of DRM client capabilities that have been changed in terms of DRM client device ID and/or System External ID</returns>
        /// <param name="registeredDrmClients">A list of registered DRM client capabilities.</param>
        /// <param name="supportedDrmClients">A list of supported DRM client capabilities.</param>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        [Obsolete("4/9/2018 use GetAllDrmClientCapabilitiesToBeRemoved instead")]
        protected virtual ICollection<T_DrmClientCapability> getAllDrmClientCapabilitiesToBeRemoved(T_DrmClientCapabilityList registeredDrmClients, ICollection<T_DrmClientCapability> supportedDrmClients, CancellationToken? token) {
            // Forwards to the correctly cased method, so an override of either name is used by
            // PerformDrmClientRegistrations only if it overrides the new name.
            return GetAllDrmClientCapabilitiesToBeRemoved(registeredDrmClients, supportedDrmClients, token);
        }

        /// <summary>
        /// Returns a list of DRM client capabilities that have been changed in terms of DRM Client Device ID and/or System External ID.
        /// Such DRM client capabilities are considered by this service to have changed in a way that applications must unregister and register it again.
        /// </summary>
        /// <returns>A list of DRM client capabilities that have been changed in terms of DRM client device ID and/or System External ID</returns>
        /// <param name="registeredDrmClients">A list of registered DRM client capabilities.</param>
        /// <param name="supportedDrmClients">A list of supported DRM client capabilities.</param>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        protected virtual ICollection<T_DrmClientCapability> GetAllDrmClientCapabilitiesToBeRemoved(T_DrmClientCapabilityList registeredDrmClients, ICollection<T_DrmClientCapability> supportedDrmClients, CancellationToken? token) {
            // A fresh list is always returned, never null, even when nothing is registered.
            List<T_DrmClientCapability> drmClientCapabilitiesToBeRemoved = new List<T_DrmClientCapability>();

            // With nothing registered there is nothing to remove.
            if (registeredDrmClients == null) {
                return drmClientCapabilitiesToBeRemoved;
            }

            // This check makes cancellation throw even when the registered list is empty.
            token?.ThrowIfCancellationRequested();
            foreach (var registeredDrmClient in registeredDrmClients) {
                token?.ThrowIfCancellationRequested();

                // Membership is decided by the element type's own equality through Contains. A
                // null supported list means every registered client is removed.
                if (supportedDrmClients == null || !supportedDrmClients.Contains(registeredDrmClient)) {
                    drmClientCapabilitiesToBeRemoved.Add(registeredDrmClient);
                }
            }

            // For example, registered {A, B} and supported {B, C} gives {A}.
            return drmClientCapabilitiesToBeRemoved;
        }

        /// <summary>
        /// Returns a list of DRM client capabilities that have to be added (i.e., registered for the first time).
        /// </summary>
        /// <returns>A list of DRM client capabilities that have to be added to the current device DRM client capability list.</returns>
        /// <param name="registeredDrmClients">A list of registered DRM client capabilities.</param>
        /// <param name="supportedDrmClients">A list of supported DRM client capabilities.</param>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        [Obsolete("4/9/2018 use GetAllDrmClientCapabilitiesToBeAdded instead")]
        protected virtual ICollection<T_DrmClientCapability> getAllDrmClientCapabilitiesToBeAdded(T_DrmClientCapabilityList registeredDrmClients, ICollection<T_DrmClientCapability> supportedDrmClients, CancellationToken? token) {
            // Forwards to GetAllDrmClientCapabilitiesToBeAdded; only that method is called by the
            // reconciliation.
            return GetAllDrmClientCapabilitiesToBeAdded(registeredDrmClients, supportedDrmClients, token);
        }

        /// <summary>
        /// Returns a list of DRM client capabilities that have to be added (i.e., registered for the first time).
        /// </summary>
        /// <returns>A list of DRM client capabilities that have to be added to the current device DRM client capability list.</returns>
        /// <param name="registeredDrmClients">A list of registered DRM client capabilities.</param>
        /// <param name="supportedDrmClients">A list of supported DRM client capabilities.</param>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        protected virtual ICollection<T_DrmClientCapability> GetAllDrmClientCapabilitiesToBeAdded(T_DrmClientCapabilityList registeredDrmClients, ICollection<T_DrmClientCapability> supportedDrmClients, CancellationToken? token) {
            // A fresh list is always returned, never null.
            List<T_DrmClientCapability> drmClientCapabilitiesToBeAdded = new List<T_DrmClientCapability>();

            // With no supported clients there is nothing to add; any stale registrations are
            // handled by the removal pass.
            if (supportedDrmClients == null) {
                return drmClientCapabilitiesToBeAdded;
            }

            token?.ThrowIfCancellationRequested();
            foreach (var supportedDrmClient in supportedDrmClients) {
                token?.ThrowIfCancellationRequested();

                // A null registered list means every supported client is new. For example,
                // registered {A, B} and supported {B, C} gives {C}.
                if (registeredDrmClients == null || !registeredDrmClients.Contains(supportedDrmClient)) {
                    drmClientCapabilitiesToBeAdded.Add(supportedDrmClient);
                }
            }

            return drmClientCapabilitiesToBeAdded;
        }

        /// <summary>
        /// Returns a list of DRM client capabilities that have to be updated.
        /// </summary>
        /// <returns>A list of DRM client capabilities that have to be updated.</returns>
        /// <param name="registeredDrmClients">A list of registered DRM client capabilities.</param>
        /// <param name="supportedDrmClients">A list of supported DRM client capabilities.</param>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        [Obsolete("4/9/2018 use GetAllDrmClientCapabilitiesToBeUpdated instead")]
        protected virtual ICollection<T_DrmClientCapability> getAllDrmClientCapabilitiesToBeUpdated(T_DrmClientCapabilityList registeredDrmClients, ICollection<T_DrmClientCapability> supportedDrmClients, CancellationToken? token) {
            // Forwards to GetAllDrmClientCapabilitiesToBeUpdated; only that method is called by
            // the reconciliation.
            return GetAllDrmClientCapabilitiesToBeUpdated(registeredDrmClients, supportedDrmClients, token);
        }

        /// <summary>
        /// Returns a list of DRM client capabilities that have to be updated.
        /// </summary>
        /// <returns>A list of DRM client capabilities that have to be updated.</returns>
        /// <param name="registeredDrmClients">A list of registered DRM client capabilities.</param>
        /// <param name="supportedDrmClients">A list of supported DRM client capabilities.</param>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        protected virtual ICollection<T_DrmClientCapability> GetAllDrmClientCapabilitiesToBeUpdated(T_DrmClientCapabilityList registeredDrmClients, ICollection<T_DrmClientCapability> supportedDrmClients, CancellationToken? token) {
            // A fresh list is always returned, never null.
            List<T_DrmClientCapability> drmClientCapabilitiesToBeUpdated = new List<T_DrmClientCapability>();

            // An update needs the client on both sides, so a null on either side yields no
            // updates.
            if (registeredDrmClients == null || supportedDrmClients == null) {
                return drmClientCapabilitiesToBeUpdated;
            } 

            // This check makes cancellation throw even when the registered list is empty.
            token?.ThrowIfCancellationRequested();
            foreach (var registeredDrmClient in registeredDrmClients) {
                token?.ThrowIfCancellationRequested();

                // Contains uses the element type's equality, but the lookup below matches on
                // ClientInstanceId alone. The two must agree for the lookup to succeed.
                if (supportedDrmClients.Contains(registeredDrmClient)) {
                    //Retrieve the update candidate from the collection of device-specific supported DRM client capabilities
                    var drmClientCapability = supportedDrmClients.Single((x) => x.ClientInstanceId == registeredDrmClient.ClientInstanceId);
                    // The entry added is the supported one, so the update carries the device's
                    // current values. UpdateDrmClient sends only ClientInstanceId and MimeTypes
                    // from it.
                    if (drmClientCapability.ClientDeviceId != registeredDrmClient.ClientDeviceId ||
                        drmClientCapability.SystemExternalId != registeredDrmClient.SystemExternalId) {
                        //In case the device ID and/or the system external ID has changed within the update candidate, just add it to the update list.
                        //Such changes of the device ID and/or the system external ID will cause that applications cannot bypass unregistering and registering that DRM client anyway.
                        drmClientCapabilitiesToBeUpdated.Add(drmClientCapability);
                    } else {
                        //In case that just the MIME types of the update candidate have changed, just add it to the update list.
                        //Such changes of the MIME types do not cause that applications have to necessarily unregister and register it again. They can use the bridge update service instead.
                        var registeredMimeTypes = registeredDrmClient.MimeTypes;
                        // Both MimeTypes collections must be non-null or Count below throws.
                        var supportedMimeTypes = drmClientCapability.MimeTypes;
                        // The MIME types are compared as sets, and order is ignored. Registered
                        // {a, b} against supported {b, a} gives counts 2 and 2 and an intersection
                        // of 2, so no update. Registered {a, a} against supported {a, b} gives
                        // counts 2 and 2 but Intersect removes duplicates to {a}, count 1, so an
                        // update is made.
                        if (registeredMimeTypes.Count != supportedMimeTypes.Count ||
                            registeredMimeTypes.Intersect(supportedMimeTypes).Count() != registeredMimeTypes.Count) {
                            drmClientCapabilitiesToBeUpdated.Add(drmClientCapability);
                        }
                    }
                }
            }

            // For example, registered {A} and supported {A'} with the same instance ID but a new
            // device ID gives {A'}.
            return drmClientCapabilitiesToBeUpdated;
        }

        /// <summary>
        /// Performs the Clear client registration(s).
        /// </summary>
        /// <returns>The Clear client registration(s).</returns>
        /// <param name="registeredClearClients">The registered Clear client(s).</param>
        /// <param name="supportedClearClients">The supported Clear client(s).</param>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        protected virtual async Task PerformClearClientRegistrations(T_ClearClientCapabilityList registeredClearClients, ICollection<T_ClearClientCapability> supportedClearClients, CancellationToken? token) {
            // Nulls become empty lists here, so the three passes below need no null checks.
            if (registeredClearClients == null) {
                registeredClearClients = new T_ClearClientCapabilityList();
            }
            if (supportedClearClients == null) {
                // A T_ClearClientCapabilityList is used as the empty ICollection, so that type
                // must implement ICollection<T_ClearClientCapability>.
                supportedClearClients = new T_ClearClientCapabilityList();
            }

            // All three sets come from the same snapshot before any request is sent.
            var getAllClearClientCapabilitiesToBeRemoved = GetAllClearClientCapabilitiesToBeRemoved(registeredClearClients, supportedClearClients, token);
            var getAllClearClientCapabilitiesToBeAdded = GetAllClearClientCapabilitiesToBeAdded(registeredClearClients, supportedClearClients, token);
            var getAllClearClientCapabilitiesToBeUpdated = GetAllClearClientCapabilitiesToBeUpdated(registeredClearClients, supportedClearClients, token);

            // Every request is started before any is awaited, so the backend may see them in any
            // order.
            var operationTasks = new List<Task>();

            // The helpers return non-null lists unless overridden; an override that returns null
            // makes this loop throw.
            foreach (var clearClientCapability in getAllClearClientCapabilitiesToBeRemoved) {
                // On cancellation, tasks already started keep running and are not awaited.
                token?.ThrowIfCancellationRequested();

                operationTasks.Add(UnregisterClearClient(clearClientCapability, token));
            }
            foreach (var clearClientCapability in getAllClearClientCapabilitiesToBeAdded) {
                token?.ThrowIfCancellationRequested();

                operationTasks.Add(RegisterClearClient(clearClientCapability, token));
            }
            foreach (var clearClientCapability in getAllClearClientCapabilitiesToBeUpdated) {
                token?.ThrowIfCancellationRequested();

                operationTasks.Add(UpdateClearClient(clearClientCapability, token));
            }

            // This skips the join when nothing changed.
            if (operationTasks.Count > 0) {
                await Task.WhenAll(operationTasks).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Returns a list of Clear client capabilities that have been changed.
        /// </summary>
        /// <returns>A list of DRM client capabilities that have been changed.</returns>
        /// <param name="registeredClearClients">A list of registered Clear client capabilities.</param>
        /// <param name="supportedClearClients">A list of supported Clear client capabilities.</param>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        [Obsolete("4/9/2018 use GetAllClearClientCapabilitiesToBeRemoved instead")]
        protected virtual ICollection<T_ClearClientCapability> getAllClearClientCapabilitiesToBeRemoved(T_ClearClientCapabilityList registeredClearClients, ICollection<T_ClearClientCapability> supportedClearClients, CancellationToken? token) {
            // Forwards to GetAllClearClientCapabilitiesToBeRemoved; only that method is called by
            // the reconciliation.
            return GetAllClearClientCapabilitiesToBeRemoved(registeredClearClients, supportedClearClients, token);
        }
        /// <summary>
        /// Returns a list of Clear client capabilities that have been changed.
        /// </summary>
        /// <returns>A list of DRM client capabilities that have been changed.</returns>
        /// <param name="registeredClearClients">A list of registered Clear client capabilities.</param>
        /// <param name="supportedClearClients">A list of supported Clear client capabilities.</param>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        protected virtual ICollection<T_ClearClientCapability> GetAllClearClientCapabilitiesToBeRemoved(T_ClearClientCapabilityList registeredClearClients, ICollection<T_ClearClientCapability> supportedClearClients, CancellationToken? token) {
            // A fresh list is always returned, never null.
            List<T_ClearClientCapability> clearClientCapabilitiesToBeRemoved = new List<T_ClearClientCapability>();

            // With nothing registered there is nothing to remove.
            if (registeredClearClients == null) {
                return clearClientCapabilitiesToBeRemoved;
            }

            // This check makes cancellation throw even when the registered list is empty.
            token?.ThrowIfCancellationRequested();
            foreach (var registeredClearClient in registeredClearClients) {
                token?.ThrowIfCancellationRequested();

                // Membership uses the element type's equality. A null supported list means every
                // registered Clear client is removed.
                if (supportedClearClients == null || !supportedClearClients.Contains(registeredClearClient)) {
                    clearClientCapabilitiesToBeRemoved.Add(registeredClearClient);
                }
            }

            // For example, registered {A, B} and supported {B} gives {A}.
            return clearClientCapabilitiesToBeRemoved;
        }

        /// <summary>
        /// Returns a list of Clear client capabilities that have to be added (i.e., registered for the first time).
        /// </summary>
        /// <returns>A list of Clear client capabilities that have to be added to the current device Clear client capability list.</returns>
        /// <param name="registeredClearClients">A list of registered Clear client capabilities.</param>
        /// <param name="supportedClearClients">A list of supported Clear client capabilities.</param>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        [Obsolete("4/9/2018 use GetAllClearClientCapabilitiesToBeAdded instead")]
        protected virtual ICollection<T_ClearClientCapability> getAllClearClientCapabilitiesToBeAdded(T_ClearClientCapabilityList registeredClearClients, ICollection<T_ClearClientCapability> supportedClearClients, CancellationToken? token) {
            // Forwards to GetAllClearClientCapabilitiesToBeAdded; only that method is called by
            // the reconciliation.
            return GetAllClearClientCapabilitiesToBeAdded(registeredClearClients, supportedClearClients, token);
        }

        /// <summary>
        /// Returns a list of Clear client capabilities that have to be added (i.e., registered for the first time).
        /// </summary>
        /// <returns>A list of Clear client capabilities that have to be added to the current device Clear client capability list.</returns>
        /// <param name="registeredClearClients">A list of registered Clear client capabilities.</param>
        /// <param name="supportedClearClients">A list of supported Clear client capabilities.</param>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        protected virtual ICollection<T_ClearClientCapability> GetAllClearClientCapabilitiesToBeAdded(T_ClearClientCapabilityList registeredClearClients, ICollection<T_ClearClientCapability> supportedClearClients, CancellationToken? token) {
            // A fresh list is always returned, never null.
            List<T_ClearClientCapability> clearClientCapabilitiesToBeAdded = new List<T_ClearClientCapability>();

            // With no supported Clear clients there is nothing to add.
            if (supportedClearClients == null) {
                return clearClientCapabilitiesToBeAdded;
            }

            // This check makes cancellation throw even when the supported list is empty.
            token?.ThrowIfCancellationRequested();
            foreach (var supportedClearClient in supportedClearClients) {
                token?.ThrowIfCancellationRequested();

                // A null registered list means every supported Clear client is new.
                if (registeredClearClients == null || !registeredClearClients.Contains(supportedClearClient)) {
                    clearClientCapabilitiesToBeAdded.Add(supportedClearClient);
                }
            }

            // For example, registered {A} and supported {A, B} gives {B}.
            return clearClientCapabilitiesToBeAdded;
        }

        /// <summary>
        /// Returns a list of Clear client capabilities that have to be updated.
        /// </summary>
        /// <returns>A list of Clear client capabilities that have to be updated.</returns>
        /// <param name="registeredClearClients">A list of registered Clear client capabilities.</param>
        /// <param name="supportedClearClients">A list of supported Clear client capabilities.</param>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        [Obsolete("4/9/2018 use GetAllClearClientCapabilitiesToBeUpdated instead")]
        protected virtual ICollection<T_ClearClientCapability> getAllClearClientCapabilitiesToBeUpdated(T_ClearClientCapabilityList registeredClearClients, ICollection<T_ClearClientCapability> supportedClearClients, CancellationToken? token) {
            // Forwards to GetAllClearClientCapabilitiesToBeUpdated; only that method is called by
            // the reconciliation.
            return GetAllClearClientCapabilitiesToBeUpdated(registeredClearClients, supportedClearClients, token);
        }

        /// <summary>
        /// Returns a list of Clear client capabilities that have to be updated.
        /// </summary>
        /// <returns>A list of Clear client capabilities that have to be updated.</returns>
        /// <param name="registeredClearClients">A list of registered Clear client capabilities.</param>
        /// <param name="supportedClearClients">A list of supported Clear client capabilities.</param>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        protected virtual ICollection<T_ClearClientCapability> GetAllClearClientCapabilitiesToBeUpdated(T_ClearClientCapabilityList registeredClearClients, ICollection<T_ClearClientCapability> supportedClearClients, CancellationToken? token) {
            // A fresh list is always returned, never null.
            List<T_ClearClientCapability> clearClientCapabilitiesToBeUpdated = new List<T_ClearClientCapability>();

            // An update needs the client on both sides, so a null on either side yields no
            // updates.
            if (registeredClearClients == null || supportedClearClients == null) {
                return clearClientCapabilitiesToBeUpdated;
            }

            // This check makes cancellation throw even when the registered list is empty.
            token?.ThrowIfCancellationRequested();
            foreach (var registeredClearClient in registeredClearClients) {
                token?.ThrowIfCancellationRequested();

                // Contains uses the element type's equality, while the lookup below matches on
                // ClearClientInstanceId alone. Single throws unless exactly one supported entry
                // has that ID.
                if (supportedClearClients.Contains(registeredClearClient)) {
                    //In case that just the MIME types of the update candidate have changed, just add it to the update list.
                    var registeredMimeTypes = registeredClearClient.MimeTypes;

                    //Retrieve the update candidate from the collection of device-specific supported clear client capabilities
                    var clearClientCapability = supportedClearClients.Single((x) => x.ClearClientInstanceId == registeredClearClient.ClearClientInstanceId);
                    // Both MimeTypes collections must be non-null or Count below throws.
                    var supportedMimeTypes = clearClientCapability.MimeTypes;

                    // The sets are compared with order ignored and duplicates collapsed.
                    // Registered {a, b} against supported {a, c} gives an intersection of 1
                    // against a count of 2, so an update is made.
                    if (registeredMimeTypes.Count != supportedMimeTypes.Count ||
                        registeredMimeTypes.Intersect(supportedMimeTypes).Count() != registeredMimeTypes.Count) {
                        // The supported entry is added so that the update carries the device's
                        // current MIME types.
                        clearClientCapabilitiesToBeUpdated.Add(clearClientCapability);
                    }
                }
            }

            // The result never contains clients that exist on only one side.
            return clearClientCapabilitiesToBeUpdated;
        }

        /// <summary>
        /// Registers a DRM client.
        /// </summary>
        /// <returns>A task representing the asynchronous registration operation of the DRM client.</returns>
        /// <param name="drmClientCapability">The DRM client capability.</param>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        protected virtual async Task RegisterDrmClient(T_DrmClientCapability drmClientCapability, CancellationToken? token) {
            // Parameters are built without the token; cancellation is checked only after they
            // exist.
            var requestParameters = await CreateNetworkSpecificRequestParameters(
                (networkSpecificRequestParameters) => new RegisterDrmClientRequestParameters(networkSpecificRequestParameters) {
                    DocumentRegisterDrmClient = new BTADocRegisterDrmClient() {
                        DrmClientCapability = drmClientCapability
                    }
                },
                null
            ).ConfigureAwait(false);

            // This is the last cancellation point. The service call itself receives null and is
            // not cancelled once started.
            token?.ThrowIfCancellationRequested();
            await DrmClientRegistrationService.RegisterDrmClient(requestParameters, null).ConfigureAwait(false);
        }

        /// <summary>
        /// Registers a Clear client.
        /// </summary>
        /// <returns>A task representing the asynchronous registration operation of the Clear client.</returns>
        /// <param name="clearClientCapability">The Clear client capability.</param>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        protected virtual async Task RegisterClearClient(T_ClearClientCapability clearClientCapability, CancellationToken? token) {
            // Clear clients go through the same register request as DRM clients, with
            // ClearClientCapability set instead of DrmClientCapability.
            var requestParameters = await CreateNetworkSpecificRequestParameters(
                (networkSpecificRequestParameters) => new RegisterDrmClientRequestParameters(networkSpecificRequestParameters) {
                    DocumentRegisterDrmClient = new BTADocRegisterDrmClient() {
                        ClearClientCapability = clearClientCapability
                    }
                },
                null
            ).ConfigureAwait(false);

            // This is the last cancellation point before the request is sent.
            token?.ThrowIfCancellationRequested();
            await DrmClientRegistrationService.RegisterDrmClient(requestParameters, null).ConfigureAwait(false);
        }

        /// <summary>
        /// Unregisters a DRM client.
        /// </summary>
        /// <returns>A task representing the asynchronous unregistration operation of the DRM client.</returns>
        /// <param name="drmClientCapability">The DRM client capability.</param>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        protected virtual async Task UnregisterDrmClient(T_DrmClientCapability drmClientCapability, CancellationToken? token) {
            // Unregistering a DRM client identifies it by both device ID and instance ID, taken
            // from the registered entry.
            var requestParameters = await CreateNetworkSpecificRequestParameters(
                (networkSpecificRequestParameters) => new UnregisterDrmClientRequestParameters(networkSpecificRequestParameters) {
                    DocumentUnregisterDrmClient = new BTADocUnregisterDrmClient() {
                        DrmClientDeviceId = drmClientCapability.ClientDeviceId,
                        DrmClientInstanceId = drmClientCapability.ClientInstanceId
                    }
                },
                null
            ).ConfigureAwait(false);

            // This is the last cancellation point; the unregister call itself is not cancellable.
            token?.ThrowIfCancellationRequested();
            await DrmClientRegistrationService.UnregisterDrmClient(requestParameters, null).ConfigureAwait(false);
        }

        /// <summary>
        /// Unregisters a Clear client.
        /// </summary>
        /// <returns>A task representing the asynchronous unregistration operation of the Clear client.</returns>
        /// <param name="clearClientCapability">The Clear client capability.</param>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        protected virtual async Task UnregisterClearClient(T_ClearClientCapability clearClientCapability, CancellationToken? token) {
            // A Clear client is identified by its ClearClientInstanceId alone.
            var requestParameters = await CreateNetworkSpecificRequestParameters(
                (networkSpecificRequestParameters) => new UnregisterDrmClientRequestParameters(networkSpecificRequestParameters) {
                    DocumentUnregisterDrmClient = new BTADocUnregisterDrmClient() {
                        ClearClientInstanceId = clearClientCapability.ClearClientInstanceId
                    }
                },
                null
            ).ConfigureAwait(false);

            // This is the last cancellation point before the request is sent.
            token?.ThrowIfCancellationRequested();
            await DrmClientRegistrationService.UnregisterDrmClient(requestParameters, null).ConfigureAwait(false);
        }

        /// <summary>
        /// Updates a DRM client.
        /// </summary>
        /// <returns>A task representing the asynchronous update operation of the DRM client.</returns>
        /// <param name="drmClientCapability">The DRM client capability.</param>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        protected virtual async Task UpdateDrmClient(T_DrmClientCapability drmClientCapability, CancellationToken? token) {
            // Only the instance ID and MIME types go into the update. Device ID and system
            // external ID are not part of this request.
            var requestParameters = await CreateNetworkSpecificRequestParameters(
                (networkSpecificRequestParameters) => new UpdateDrmClientRegistrationRequestParameters(networkSpecificRequestParameters) {
                    DocumentUpdateDrmClientRegistration = new BTADocUpdateDrmClientRegistration() {
                        DrmClientCapability = new T_UpdateDRMClientCapabilityParameters() {
                            ClientInstanceId = drmClientCapability.ClientInstanceId,
                            MimeTypes = drmClientCapability.MimeTypes
                        }
                    }
                },
                null
            ).ConfigureAwait(false);

            // This is the last cancellation point; the update call receives null.
            token?.ThrowIfCancellationRequested();
            await DrmClientRegistrationService.UpdateDrmClientRegistration(requestParameters, null).ConfigureAwait(false);
        }

        /// <summary>
        /// Updates a Clear client.
        /// </summary>
        /// <returns>A task representing the asynchronous update operation of the Clear client.</returns>
        /// <param name="clearClientCapability">The Clear client capability.</param>
        /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        protected virtual async Task UpdateClearClient(T_ClearClientCapability clearClientCapability, CancellationToken? token) {
            // Unlike the DRM update, the whole Clear capability is sent.
            var requestParameters = await CreateNetworkSpecificRequestParameters(
                (networkSpecificRequestParameters) => new UpdateDrmClientRegistrationRequestParameters(networkSpecificRequestParameters) {
                    DocumentUpdateDrmClientRegistration = new BTADocUpdateDrmClientRegistration() {
                        ClearClientCapability = clearClientCapability
                    }
                },
                null
            ).ConfigureAwait(false);

            // This is the last cancellation point before the request is sent.
            token?.ThrowIfCancellationRequested();
            await DrmClientRegistrationService.UpdateDrmClientRegistration(requestParameters, null).ConfigureAwait(false);
        }
    }
}
