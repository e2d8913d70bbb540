/*
 * Combines several discovery services into one: start and stop calls go to each inner service in
 * list order. Their status streams merge into one status, which is Idle only while every service
 * last reported Idle. The merged subject is created lazily under a lock. Its action subscribes to
 * each pending service, stores each reported status per service, and pushes the combined status
 * only when it changes. A service whose status stream completes goes back on the pending list, so
 * a later run of that action subscribes to it again.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Observer;
using Bellelin.Player.API;

namespace Bellelin.Player.Discovery
{
    public class AggregatedDiscoveryService : IDeviceDiscoveryService
    {
        protected readonly ICollection<IDeviceDiscoveryService> Services;

        private Subject<DiscoveryStatus> _Status;
        private object _StatusLock = new object();
        private readonly object _CreateDiscoveredDevicesLock = new object();

        private IObservable<IDevice> _DiscoveredDevice = new Subject<IDevice>();

        public AggregatedDiscoveryService(params IDeviceDiscoveryService[] services)
        {
            // Takes a copy of the given services; a null array makes ToList throw.
            Services = services.ToList();
        }

        IObservable<DiscoveryStatus> IDeviceDiscoveryService.Status
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the subject exists,
                // and the inner test stops two threads from building it twice.
                if (_Status == null)
                {
                    lock (_StatusLock)
                    {
                        if (_Status == null)
                        {
                            // Every service starts as Idle, so the first Discovering report
                            // changes the combined status. A service passed twice makes this
                            // dictionary constructor throw.
                            var statusPerService = new ConcurrentDictionary<IDeviceDiscoveryService, DiscoveryStatus>(Services.Select(service => new KeyValuePair<IDeviceDiscoveryService, DiscoveryStatus>(service, DiscoveryStatus.Idle)));
                            // Services still to subscribe to; the action empties it, and completed
                            // services are added back.
                            var unsubscribedServices = Services.ToList();
                            _Status = new Subject<DiscoveryStatus>(
                                () =>
                                {
                                    lock (unsubscribedServices)
                                    {
                                        // Iterates a copy because entries are removed from the
                                        // list inside the loop.
                                        foreach (var service in unsubscribedServices.ToList())
                                        {
                                            SubscribeWithAutoComplete(unsubscribedServices,
                                                service,
                                                _Status,
                                                (s, r) =>
                                                {
                                                    // Pushes only on change: with A and B both Idle, A
                                                    // reporting Discovering pushes Discovering, and B
                                                    // then reporting Discovering pushes nothing.
                                                    if (UpdateDiscoveryStatus(s, r, statusPerService, out var changedDiscoveryStatus))
                                                    {
                                                        _Status.PushNext(changedDiscoveryStatus);
                                                    }
                                                });
                                            unsubscribedServices.Remove(service);
                                        }
                                    }
                                });
                        }
                    }
                }
                return _Status;
            }
        }

        /// <summary>
        /// Routes each status from the service to the action. On completion, it puts the service
        /// back on the pending list, without duplicating it.
        /// </summary>
        private void SubscribeWithAutoComplete(
            IList<IDeviceDiscoveryService> services,
            IDeviceDiscoveryService service,
            Subject<DiscoveryStatus> subject,
            Action<IDeviceDiscoveryService, DiscoveryStatus> action)
        {
            IDisposable disposable = null;
            service.Status.Subscribe(subject,
                status => action.Invoke(service, status),
                () =>
                {
                    if (!services.Contains(service))
                    {
                        services.Add(service);
                    }
                    disposable?.Dispose();
                });
        }

        /// <summary>
        /// Compares the combined status before and after storing the new one. Reference comparison
        /// suffices because each DiscoveryStatus value is one shared instance.
        /// </summary>
        private bool UpdateDiscoveryStatus(IDeviceDiscoveryService service, DiscoveryStatus status, ConcurrentDictionary<IDeviceDiscoveryService, DiscoveryStatus> dictionary, out DiscoveryStatus changedDiscoveryStatus)
        {
            var beforeStatus = CurrentStatus(dictionary.Values);
            dictionary[service] = status;
            changedDiscoveryStatus = CurrentStatus(dictionary.Values);
            return beforeStatus != changedDiscoveryStatus;
        }

        /// <summary>
        /// Returns the first non-Idle value found, or Idle when all are Idle or the collection is
        /// empty; for example, {Idle, Discovering} gives Discovering.
        /// </summary>
        private DiscoveryStatus CurrentStatus(ICollection<DiscoveryStatus> values)
        {
            foreach (var value in values)
            {
                if (value != DiscoveryStatus.Idle)
                {
                    return value;
                }
            }

            return DiscoveryStatus.Idle;
        }

        /// <summary>
        /// Forwards to each inner service in list order; an exception from one stops the loop for
        /// the rest.
        /// </summary>
        void IDeviceDiscoveryService.StartScanning()
        {
            foreach (var discoveryService in Services)
            {
                discoveryService.StartScanning();
            }
        }
        void IDeviceDiscoveryService.StopScanning()
        {
            foreach (var discoveryService in Services)
            {
                discoveryService.StopScanning();
            }
        }

        IObservable<IDevice> IDeviceDiscoveryService.DiscoveredDevice { get { return _DiscoveredDevice; } }
    }
}
