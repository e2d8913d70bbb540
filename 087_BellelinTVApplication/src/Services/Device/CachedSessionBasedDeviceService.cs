/*
 * Caches registered devices per session-based device id in front of another
 * ISessionBasedDeviceService. Register looks up the id in a concurrent dictionary, and a missing
 * or null entry triggers the decorated Register. A successful result is stored and reused for
 * later calls with the same id. Failed registrations are returned as they are and not stored, so
 * the next call tries the decorated service again.
 */
namespace Bellelin.TV.Application.Services.Device
{
	#region Using Directives

using Device;
using Bellelin.TV.DomainModelServices.TaskBased;
using BTA;
using System;
using Bellelin.API;
using Bellelin.Core.Collections;
using Bellelin.Core.Identification;
using Bellelin.Core.Exceptions;
using Bellelin.TV.DomainModel;
using Bellelin.Authorization.IAM;
using DeviceManagement;
using Model;
using Bellelin.BTA.Bridge;
using Bellelin.BTA.Model;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

#endregion

	public class CachedSessionBasedDeviceService: ISessionBasedDeviceService, Bellelin.Core.DecoratorPattern.IDecorator<ISessionBasedDeviceService>
	{
		#region Constructors

		/// <summary>
		/// Each instance built this way gets its own empty cache.
		/// </summary>
		public CachedSessionBasedDeviceService(ISessionBasedDeviceService componentToDecorate)
		: this(componentToDecorate, new ConcurrentDictionaryBridge<string, TV.DomainModel.IDevice>())
		{
		}

		protected CachedSessionBasedDeviceService(ISessionBasedDeviceService componentToDecorate, IConcurrentDictionary<string, TV.DomainModel.IDevice> cachedSessionIdsDictionary)
		{
			DecoratedObject = componentToDecorate ?? throw new ArgumentNullException(nameof(componentToDecorate));
			CachedSessionIdsDictionary = cachedSessionIdsDictionary ?? throw new ArgumentNullException(nameof(cachedSessionIdsDictionary));
		}

		#endregion

		#region Methods

		protected async virtual Task<IResult<DomainModel.IDevice>> Register(ISessionBasedDevice device, CancellationToken? cancellationToken)
		{
			// A hit skips the decorated service entirely; an entry holding null counts as a miss.
			if (!CachedSessionIdsDictionary.TryGetValue(device.Id, out DomainModel.IDevice device1) || device1 == null)
			{
				#region Get it the long way

				DomainModel.IDevice registeredDevice;

				var registerResult = await DecoratedObject.Register(device, cancellationToken).ConfigureAwait(false);

				if (!registerResult.IsSuccessful)
				{
					return registerResult;
				}

				#region Cache it

				// An existing key, such as one holding null, is removed first because TryAdd does
				// not replace a value that is already present.
				if (CachedSessionIdsDictionary.ContainsKey(device.Id))
				{
					CachedSessionIdsDictionary.TryRemove(device.Id, out _);
				}

				CachedSessionIdsDictionary.TryAdd(device.Id, registerResult.Result);

				#endregion

				registeredDevice = registerResult.Result;

				device1 = registeredDevice;

				#endregion
			}


			// Cache hits and fresh registrations alike come back wrapped in a new
			// DomainModelResult around the device.
			return new DomainModelResult<DomainModel.IDevice>(device1);
		}

		#endregion

		#region Properties

		virtual protected IConcurrentDictionary<string, TV.DomainModel.IDevice> CachedSessionIdsDictionary { get; }

		/// <summary>
		/// Inner service called on cache misses; the constructor rejects null.
		/// </summary>
		virtual protected ISessionBasedDeviceService DecoratedObject { get; }

		#endregion

		#region ISessionBasedDeviceService Members

		ISessionBasedDeviceService Bellelin.Core.DecoratorPattern.IDecorator<ISessionBasedDeviceService>.DecoratedObject => DecoratedObject;

		Task<IResult<DomainModel.IDevice>> ISessionBasedDeviceService.Register(ISessionBasedDevice device, CancellationToken? cancellationToken)
		{
			return Register(device, cancellationToken);
		}

		#endregion
	}
}
