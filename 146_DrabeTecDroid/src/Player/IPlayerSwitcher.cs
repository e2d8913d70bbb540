using Android.Content;
using Android.OS;

namespace DrabeTec.Droid.Player
{
	/// <summary>
	/// Provides an interface to manage the initialization of cast/native player
	/// </summary>
	public interface IPlayerSwitcher
	{
		/// <summary>
		/// Initialize the player
		/// </summary>
		void Init();
	}
}
