using System;
using System.Linq;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Observer;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Player.API;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using IExtendedValueProvider = Bellelin.Core.Providers.IValueProvider<Bellelin.Player.API.IPlayer, System.Threading.Tasks.Task<Bellelin.Player.API.IDevice>>;

namespace Bellelin.TV.Application.Player.Services
{
    /// <summary>
    /// Maps each discovered device to its player decorator chain, so any player in a chain can be
    /// traced back to its device.
    /// </summary>
    public class DeviceForPlayerProvider : IValueProvider<IPlayer, IDevice>, IExtendedValueProvider
    {
        public DeviceForPlayerProvider()
        {
            ServiceSubscriptions = new ConcurrentDictionary<IDeviceDiscoveryService, IEnumerable<IDisposable>>();
            Devices = new ConcurrentDictionary<IDevice, IEnumerable<IPlayer>>();
        }

        /// <summary>
        /// Each service maps to its subscriptions so they can be disposed when the service is
        /// removed.
        /// </summary>
        protected virtual IDictionary<IDeviceDiscoveryService, IEnumerable<IDisposable>> ServiceSubscriptions { get; }

        protected virtual IDictionary<IDevice, IEnumerable<IPlayer>> Devices { get; }

        public virtual void AddServices(params IDeviceDiscoveryService[] deviceDiscoveryServices)
        {
            IDictionary<IDeviceDiscoveryService, IEnumerable<IDisposable>> subscriptions = ServiceSubscriptions;
            foreach (var service in deviceDiscoveryServices)
            {
                // Duplicate services are skipped, so a service is only ever subscribed once.
                if(!subscriptions.ContainsKey(service))
                    subscriptions.Add(service, Subscribe(service));
            }
        }

        public virtual void RemoveServices(params IDeviceDiscoveryService[] deviceDiscoveryServices)
        {
            IDictionary<IDeviceDiscoveryService, IEnumerable<IDisposable>> subscriptions = ServiceSubscriptions;
            foreach (var service in deviceDiscoveryServices)
            {
                if (subscriptions.ContainsKey(service))
                {
                    UnSubscribe(ServiceSubscriptions[service]);
                    subscriptions.Remove(service);
                }
            }
        }

        /// <summary>
        /// Subscribe to all observer objects in a <see cref="IDeviceDiscoveryService"/>.
        /// </summary>
        /// <param name="deviceDiscoveryService">The <see cref="IDeviceDiscoveryService"/> to subscribe to.</param>
        /// <returns>The <see cref="IDisposable"/> representing the subscription.</returns>
        protected virtual IEnumerable<IDisposable> Subscribe(IDeviceDiscoveryService deviceDiscoveryService)
        {
            // When discovery finishes, the service removes itself, which disposes its own
            // subscriptions.
            var result = new List<IDisposable>
            {
                deviceDiscoveryService.DiscoveredDevice.Subscribe(new Observer<IDevice>(DiscoveredDevice,
                    () => RemoveServices(deviceDiscoveryService), exc =>
                    {
                        //ignore exceptions.
                    }))
            };

            // Lost-device events only exist on watcher services; plain discovery services never
            // remove devices.
            if (deviceDiscoveryService is IDeviceWatcherService watcher)
            {
                result.Add(watcher.LostDevice.Subscribe(new Observer<IDevice>(LostDevice, () =>
                    {
                        //ignore 
                    },
                    exc =>
                    {
                        //Ignore exceptions
                    })));
            }
           
            return result;
        }

        /// <summary>
        /// Defines the behaviour when a device is lost.
        /// </summary>
        /// <param name="device">The <see cref="IDevice"/> that represents the device.</param>
        protected virtual void LostDevice(IDevice device)
        {
            Devices.Remove(device);
        }

        /// <summary>
        /// Defines the behaviour when a device is discovered.
        /// </summary>
        /// <param name="device">The <see cref="IDevice"/> that represents the device.</param>
        protected virtual void DiscoveredDevice(IDevice device)
        {
            IDictionary<IDevice, IEnumerable<IPlayer>> devices = Devices;
            // The first discovery wins; a device seen again keeps its original player chain.
            if (!devices.ContainsKey(device))
            {
                // Devices that are not players are stored with a null chain.
                var deviceFlat = ConvertToPlayer(device);
                devices.Add(device, deviceFlat);
            }
        }

        private void UnSubscribe(IEnumerable<IDisposable> disposables)
        {
            foreach (var disposable in disposables)
            {
                disposable.Dispose();
            }
        }

        /// <summary>
        /// Defines the conversion of an <see cref="IDevice"/> and players that may or not derive from the returned <see cref="IDevice"/>. The players are returned as a list of players from the composite to the last player decorator.
        /// </summary>
        /// <param name="device">The <see cref="IDevice"/> being handled.</param>
        /// <returns>The <see cref="IEnumerable{T}"/> representing the list of players. Null if it's not related to a player.</returns>
        private IEnumerable<IPlayer> ConvertToPlayer(IDevice device)
        {
            // When a player device is detected
            if (device is IPlayer player)
            {
                return GetPlayers(player);
            }

            return null;
        }

        /// <summary>
        /// Walks the decorator chain from the outermost player inward. For example, a queue player
        /// wrapping a base player gives the list [queue, base].
        /// </summary>
        private IEnumerable<IPlayer> GetPlayers(IPlayer player)
        {
            var result = new List<IPlayer> { player };

            // Ends only when a player is not a decorator, so a cyclic chain would never end.
            while (true)
            {
                if (player is IDecorator<IPlayer> decorator)
                {
                    player = decorator.DecoratedObject;
                    result.Add(player);
                }
                else
                {
                    break;
                }
            }

            return result;
        }

        protected virtual IDevice GetValue(IPlayer player)
        {
            IEnumerable<IPlayer> players = GetPlayers(player);
            // Matches when any player in the input's chain is in a device's chain, and returns
            // null if nothing matches. Devices stored with a null chain are skipped.
            return Devices.Where(kvp => kvp.Value != null && kvp.Value.Any(p => players.Contains(p))).Select(kvp => kvp.Key).FirstOrDefault();
        }

        Task<IDevice> IValueProvider<IPlayer, IDevice>.GetValue(IPlayer input, CancellationToken? token)
        {
            return Task.FromResult<IDevice>(GetValue(input));
        }

        Task<IDevice> IExtendedValueProvider.GetValue(IPlayer input)
        {
            return Task.FromResult<IDevice>(GetValue(input));
        }
    }
}
