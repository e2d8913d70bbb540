/*
 * Maps a player to the device it belongs to, using devices reported by discovery services. Each
 * added service is subscribed to once. A discovered device is stored with its chain of decorated
 * players, or with null if it is not a player. Lost devices are dropped when the service is a
 * watcher. A lookup unwraps the queried player's own chain and returns the first stored device
 * whose chain shares a player with it, or null. Both GetValue interface forms wrap that lookup in
 * a completed task.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Concurrent;
using Bellelin.Core;
using Bellelin.Core.Observer;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Player.API;
using System.Threading.Tasks;
using System.Threading;

namespace Bellelin.TV.Application.Player.Services
{
    public class DeviceForPlayerProvider : IValueProvider<IPlayer, IDevice>, Bellelin.Core.Providers.IValueProvider<IPlayer, Task<IDevice>>
    {
        #region members
        /// <summary>
        /// For each service, the subscriptions to dispose when the service is removed or its
        /// discovery stream completes.
        /// </summary>
        protected readonly IDictionary<IDeviceDiscoveryService, IEnumerable<IDisposable>> ServiceSubscriptions; 
        /// <summary>
        /// Maps each device to its player chain, or to null when the device is not a player.
        /// </summary>
        protected readonly IDictionary<IDevice, IEnumerable<IPlayer>> Devices;
        #endregion members
        
        public DeviceForPlayerProvider()
        {
            ServiceSubscriptions = new ConcurrentDictionary<IDeviceDiscoveryService, IEnumerable<IDisposable>>();
            Devices = new ConcurrentDictionary<IDevice, IEnumerable<IPlayer>>();
        }

        public virtual void AddServices(params IDeviceDiscoveryService[] deviceDiscoveryServices)
        {
            foreach (var deviceDiscoveryService in deviceDiscoveryServices)
            {
                // A service that is already present is skipped, so adding it twice does not
                // subscribe twice.
                if (ServiceSubscriptions.ContainsKey(deviceDiscoveryService) == false)
                {
                    ServiceSubscriptions.Add(deviceDiscoveryService, Subscribe(deviceDiscoveryService));
                }
            }
        }

        public virtual void RemoveServices(params IDeviceDiscoveryService[] deviceDiscoveryServices)
        {
            foreach (var deviceDiscoveryService in deviceDiscoveryServices)
            {
                if (ServiceSubscriptions.ContainsKey(deviceDiscoveryService))
                {
                    UnSubscribe(ServiceSubscriptions[deviceDiscoveryService]);
                    ServiceSubscriptions.Remove(deviceDiscoveryService);
                }
            }
        }

        protected virtual IEnumerable<IDisposable> Subscribe(IDeviceDiscoveryService deviceDiscoveryService)
        {
            // When the discovery stream completes, the service is removed and its subscriptions
            // are disposed; errors are ignored.
            var disposables = new List<IDisposable>
            {
                deviceDiscoveryService.DiscoveredDevice
                .Subscribe( new Observer<IDevice>
				(
					DiscoveredDevice,
					() => { RemoveServices( deviceDiscoveryService ); },
					exception => { }
				))
            };

			// Only watcher services report lost devices; devices from other services are never
			// removed.
			if( deviceDiscoveryService is IDeviceWatcherService deviceWatcher )
            {
                disposables.Add( deviceWatcher.LostDevice
                    .Subscribe( new Observer<IDevice>
					(
						LostDevice,
						() => { },
						exception => { }
					) ) );
            }
            return disposables;
        }

        protected virtual void LostDevice( IDevice device )
        {
            Devices.Remove( device );
        }
        
        protected virtual void DiscoveredDevice( IDevice device )
        {
            // A device that is already known keeps the player chain stored when it was first seen.
            if( Devices.ContainsKey( device ) == false )
            {
                var players = ConvertToPlayer( device );
                Devices.Add( device, players );
            }
        }

        private void UnSubscribe(IEnumerable<IDisposable> disposables)
        {   
            foreach (var disposable in disposables)
            {
                disposable.Dispose();
            }
        }

        private IEnumerable<IPlayer> ConvertToPlayer(IDevice device)
        {
            if (device is IPlayer player)
            {
                return GetPlayers(player);
            }
            
            // Devices that are not players are still recorded, with a null chain that GetValue
            // skips.
            return null;
        }

        /// <summary>
        /// Follows DecoratedObject links from the outer player inward and stops at the first player
        /// that is not a decorator. Example: a decorator D wrapping a plain player P gives [D, P].
        /// </summary>
        private IEnumerable<IPlayer> GetPlayers( IPlayer player )
        {
            var oPlayer = new List<IPlayer> { player };

            while( player is IDecoratorPattern<IPlayer> decoratorPlayer )
            {
                player = decoratorPlayer.DecoratedObject;
                oPlayer.Add( player );
            }

            return oPlayer;
        }

        protected virtual IDevice GetValue( IPlayer player )
        {
            var players =  GetPlayers( player );

            // Matching on any shared player lets a caller pass either an outer decorator or an
            // inner player of the same chain. Dictionary order is not defined, so if several
            // devices match, which one is returned is not fixed.
            return Devices
                .Where( kvp => kvp.Value != null && kvp.Value.Any( p => players.Contains( p ) ) )
                .Select( kvp => kvp.Key )
                .FirstOrDefault<IDevice>();
        }

        #region TaskBased members
        /// <summary>
        /// The cancellation token is not used, because the lookup runs synchronously.
        /// </summary>
        Task<IDevice> IValueProvider<IPlayer, IDevice>.GetValue( IPlayer input, CancellationToken? token )
        {
            return Task.FromResult( GetValue( input ) );
        }
        #endregion TaskBased members

        #region IValueProvider members
        Task<IDevice> Bellelin.Core.Providers.IValueProvider<IPlayer, Task<IDevice>>.GetValue( IPlayer input )
        {
            return Task.FromResult( GetValue( input ) );
        }
        #endregion IValueProvider members
    }
}
