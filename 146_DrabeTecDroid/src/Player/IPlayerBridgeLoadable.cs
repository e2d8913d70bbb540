using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Bellelin.Core;
using Bellelin.Player.API;
using System.Threading.Tasks;

namespace DrabeTec.Droid.Player
{
	/// <summary>
	/// Contains all the extra methods for the shared <see cref="IPlayerBridge"/>.
	/// </summary>
	public interface IPlayerBridgeLoadable : IPlayerBridge
	{
		/// <summary>
		/// Play a on demand programs.
		/// </summary>
		/// <param name="parameters">Extra info to be used while play ()</param>
		/// <param name="playableItem">Playable object which holds the info to start play a Program</param>
		Task Play(IPlayableItem playableItem, IParameters parameters = null);
	}
}
