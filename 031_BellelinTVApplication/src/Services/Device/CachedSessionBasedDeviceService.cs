/*
 * Decorates a session-based device service with a cache of registration results keyed by device
 * Id. A registration without a session id reuses the cached device when one exists. Otherwise the
 * call goes to the wrapped service, and a successful result replaces the cache entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.TaskBased;

namespace Bellelin.TV.Application.Services.Device
{
	public class CachedSessionBasedDeviceService : ISessionBasedDeviceService, IDecoratorPattern<ISessionBasedDeviceService>
	{
		protected readonly ISessionBasedDeviceService SessionBasedDeviceService;

		public CachedSessionBasedDeviceService(ISessionBasedDeviceService sessionBasedDeviceService)
		{
			SessionBasedDeviceService = sessionBasedDeviceService ??
			                              throw new ArgumentNullException(nameof(sessionBasedDeviceService));
		}

		Task<IResult<IDevice>> ISessionBasedDeviceService.Register(Bellelin.TV.DomainModel.ISessionBasedDevice device, CancellationToken? cancellationToken)
		{
			return Register((ISessionBasedDevice)device, cancellationToken);
		}

		private readonly IDictionary<string, IDevice> _CachedSessionIdsDictionary =
			new System.Collections.Concurrent.ConcurrentDictionary<string, IDevice>();

		protected virtual async Task<IResult<IDevice>> Register(ISessionBasedDevice device, CancellationToken? cancellationToken)
		{
			var deviceResult = _CachedSessionIdsDictionary
				.FirstOrDefault(kvp => kvp.Key == device.Id).Value;

			// Example: a first call with a null SessionId registers and caches the device. A
			// repeat with a null SessionId returns the cached device without calling the wrapped
			// service. A call carrying a SessionId registers again.
			if (device.SessionId == null && deviceResult != null)
				return new DomainModelResult<IDevice>(deviceResult);

			var result = await SessionBasedDeviceService.Register(device, cancellationToken).ConfigureAwait(false);

			// A failed result is returned unchanged and leaves any earlier cache entry in place.
			if (!result.IsSuccessful)
				return result;

			if (_CachedSessionIdsDictionary.ContainsKey(device.Id))
				_CachedSessionIdsDictionary.Remove(device.Id);

			_CachedSessionIdsDictionary.Add(device.Id, result.Result);

			deviceResult = result.Result;

			return new DomainModelResult<IDevice>(deviceResult);
		}

		ISessionBasedDeviceService IDecoratorPattern<ISessionBasedDeviceService>.DecoratedObject => SessionBasedDeviceService;
	}
}
