/*
 * Routes each player command to either the cast or the native player service. The backend is
 * chosen again on every call from the cast state, so connecting or disconnecting cast redirects
 * the next command. Only the item-playing Play returns a Task. The other commands are async void,
 * so they return to the caller at the first await and cannot be awaited.
 */
using System;
using System.Threading.Tasks;
using Android.Runtime;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Bellelin.Core;
using Bellelin.Player.API;

namespace DrabeTec.Droid.Player
{
	/// <summary>
	/// The Java.Lang.Object base makes each instance a Java-peered object under Xamarin.Android.
	/// </summary>
	public class PlayerBridge : Java.Lang.Object, IPlayerBridgeLoadable
	{
		private readonly INativePlayerService _nativePlayerService;
		private readonly ICastPlayerService _castPlayerService;
		private readonly ICastStateProvider _castStateProvider;

		public PlayerBridge(INativePlayerService nativePlayerService, ICastPlayerService castPlayerService, ICastStateProvider castStateProvider)
		{
			_nativePlayerService = nativePlayerService;
			_castPlayerService = castPlayerService;
			_castStateProvider = castStateProvider;
		}

		/// <summary>
		/// Awaits the chosen backend and returns the task, so callers can wait for item playback to
		/// start.
		/// </summary>
		public async Task Play(IPlayableItem playableItem, IParameters parameters = null)
		{
			await GetActivePlayerService().Play(playableItem, parameters).ConfigureAwait(false);
		}

		public async void Play()
		{
			await GetActivePlayerService().Play().ConfigureAwait(false);
		}

		public async void Stop()
		{
			await GetActivePlayerService().Stop().ConfigureAwait(false);
		}

		public async void Pause(bool allowErrors)
		{
			await GetActivePlayerService().Pause(allowErrors).ConfigureAwait(false);
		}

		public async void Resume()
		{
			await GetActivePlayerService().Resume().ConfigureAwait(false);
		}

		public async void SeekToPosition(int position)
		{
			await GetActivePlayerService().SeekToPosition(position).ConfigureAwait(false);
		}

		public async void GoLive()
		{
			await GetActivePlayerService().GoLive().ConfigureAwait(false);
		}

		public async void VolumeUp()
		{
			await GetActivePlayerService().VolumeUp().ConfigureAwait(false);
		}

		public async void VolumeDown()
		{
			await GetActivePlayerService().VolumeDown().ConfigureAwait(false);
		}

		/// <summary>
		/// Cast is chosen while it is connected or still connecting, so commands issued during
		/// connection setup already go to the cast service. Otherwise the native service is used.
		/// </summary>
		private IPlayerService GetActivePlayerService()
		{
			return _castStateProvider.IsConnectedOrConnecting ? (IPlayerService)_castPlayerService : _nativePlayerService;
		}
	}
}
