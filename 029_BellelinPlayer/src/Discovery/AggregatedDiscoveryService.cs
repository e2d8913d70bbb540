/*
 * Combines several discovery services behind one IDeviceDiscoveryService: scanning commands fan
 * out to each child in order, and the children's status streams are merged into a single stream.
 * The merged stream is built lazily on the first read of Status. When it is subscribed, it
 * subscribes to each child's status, records each child's latest value in a shared dictionary, and
 * pushes a new aggregate only when the aggregate changes. The aggregate is Idle unless some child
 * reports another value.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core;
using Bellelin.Core.Observer;
using Bellelin.Player.API;

namespace Bellelin.Player.Discovery
{
    /// <summary>
    /// A <see cref="IDeviceDiscoveryService"/> that aggregates services.
    /// </summary>
    /// <remarks>
    /// Status: the first status of a service that is not Idle, else Idle
    /// </remarks>
    public class AggregatedDiscoveryService : IDeviceDiscoveryService
    {
        /// <summary>
        /// List of all services which are aggregated
        /// </summary>
        protected readonly ICollection<IDeviceDiscoveryService> Services;

        /// <summary>
        /// Created by the Status getter on first read and reused on later reads; null until then.
        /// </summary>
        private Subject<DiscoveryStatus> _Status;

        /// <summary>
        /// Guards creation of _Status, so concurrent first reads build only one subject.
        /// </summary>
        private object _StatusLock = new object();

        public AggregatedDiscoveryService(params IDeviceDiscoveryService[] services)
        {
            // ToList copies the arguments, so later changes to the caller's array do not affect
            // the aggregate. A call with no arguments gives an empty list: status stays Idle and
            // the scanning calls do nothing.
            Services = services.ToList();
        }

        /// <inheritdoc/>
        IObservable<DiscoveryStatus> IDeviceDiscoveryService.Status
        {
            get
            {
                // Double-checked creation: the unlocked test skips the lock once the subject
                // exists. The second test inside the lock stops a thread that was waiting from
                // replacing a subject another thread has just built.
                if (_Status == null)
                {
                    lock (_StatusLock)
                    {
                        if (_Status == null)
                        {
                            // Every child starts as Idle, so a child's first non-Idle report
                            // changes the aggregate and is pushed.
                            var dictionary = new ConcurrentDictionary<IDeviceDiscoveryService, DiscoveryStatus>(Services.Select(service => new KeyValuePair<IDeviceDiscoveryService, DiscoveryStatus>(service, DiscoveryStatus.Idle)));
                            // Holds the children still to be subscribed. Entries are removed once
                            // subscribed and added back when their status stream completes, so a
                            // later run of the subscribe action subscribes them again without
                            // subscribing live ones twice.
                            var unsubscribedServices = Services.ToList();

                            _Status = new Subject<DiscoveryStatus>(() =>
                            {
                                // Locked because completion callbacks add to this list while the
                                // loop below removes from it.
                                lock (unsubscribedServices)
                                {
                                    // Iterates over a copy, because the loop body removes from the
                                    // list itself.
                                    foreach (var service in unsubscribedServices.ToList())
                                    {
                                        SubscribeWithAutoComplete(unsubscribedServices, service, _Status, (service2, newState) =>
                                        {
                                            // Example: children A and B are both Idle and A
                                            // reports a non-Idle value X. The aggregate moves from
                                            // Idle to X, so X is pushed. If B then also reports X,
                                            // the aggregate is still X and nothing is pushed.
                                            if (UpdateDiscoveryStatus(service2, newState, dictionary, out DiscoveryStatus changedRecordingStatus))
                                            {
                                                _Status.PushNext(changedRecordingStatus);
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
        /// Subscribes to one child's status stream and passes each value, with the child, to
        /// action. On completion the child goes back into services, so the next run of the
        /// subscribe action picks it up again.
        /// </summary>
        private void SubscribeWithAutoComplete(List<IDeviceDiscoveryService> services, IDeviceDiscoveryService service, Subject<DiscoveryStatus> subject, Action<IDeviceDiscoveryService, DiscoveryStatus> action)
        {
            IDisposable disposable = null;

            service.Status.Subscribe(subject,
                                         (DiscoveryStatus status) =>
                                         {
                                             action(service, status);
                                         },
                                         () =>
                                         {
                                             // The Contains test keeps a child from being listed
                                             // twice.
                                             if (!services.Contains(service))
                                             {
                                                 services.Add(service);
                                             }
                                             disposable?.Dispose();
                                         });
        }

        /// <summary>
        /// Computes the aggregate before and after storing the child's new value and returns
        /// whether it differs; the new aggregate comes back through the out parameter.
        /// </summary>
        private bool UpdateDiscoveryStatus(IDeviceDiscoveryService service, DiscoveryStatus status, ConcurrentDictionary<IDeviceDiscoveryService, DiscoveryStatus> dictionary, out DiscoveryStatus changedDiscoveryStatus)
        {
            var discoveryStatusBefore = CurrentStatus(dictionary.Values);
            dictionary[service] = status;
            changedDiscoveryStatus = CurrentStatus(dictionary.Values);
            return discoveryStatusBefore != changedDiscoveryStatus;
        }

        /// <summary>
        /// Returns the first non-Idle value in the dictionary's enumeration order.
        /// ConcurrentDictionary does not tie that order to the order of Services, so when children
        /// report different non-Idle values, which one wins is not fixed.
        /// </summary>
        private DiscoveryStatus CurrentStatus(ICollection<DiscoveryStatus> values)
        {
            foreach (var status in values)
            {
                if (status != DiscoveryStatus.Idle)
                {
                    return status;
                }
            }

            return DiscoveryStatus.Idle;
        }

        /// <inheritdoc/>
        void IDeviceDiscoveryService.StartScanning()
        {
            // Starts each child in constructor order; an exception from one child ends the loop
            // and leaves the later children unstarted.
            foreach (var service in Services)
            {
                service.StartScanning();
            }
        }

        /// <inheritdoc/>
        void IDeviceDiscoveryService.StopScanning()
        {
            // Stops each child in the same order, with the same early exit if a child throws.
            foreach (var service in Services)
            {
                service.StopScanning();
            }
        }

        private readonly object _CreateDiscoveredDevicesLock = new object();
        private IObservable<IDevice> _DiscoveredDevice = new Subject<IDevice>();

        /// <inheritdoc/>
        IObservable<IDevice> IDeviceDiscoveryService.DiscoveredDevice
        {
            get
            {
                return _DiscoveredDevice;
            }
        }
    }
}
