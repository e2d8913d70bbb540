using System.Threading.Tasks;
using Bellelin.Player;
using Bellelin.Player.API;

namespace Bellelin.TV.Application.Player
{
    /// <summary>
    /// Sends both Play and Resume to Resume once Pause has been called, and to Play otherwise, until Stop is called.
    /// </summary>
    public class PausePlayDelegatingPlayer : Bellelin.Player.Player
    {
        /// <summary>
        /// Set by Pause and cleared only by Stop, so Play after Pause resumes instead of
        /// restarting.
        /// </summary>
        private bool _CalledPause;

        public PausePlayDelegatingPlayer( IPlayer player)
            : base(player)
        {
        }

        public override Task<IResult> Play()
        {
            return DelegatePlayPause();
        }

        public override Task<IResult> Resume()
        {
            return DelegatePlayPause();
        }

        /// <summary>
        /// Both Play and Resume land here, so a Resume before any Pause becomes Play.
        /// </summary>
        private Task<IResult> DelegatePlayPause()
        {
            if (_CalledPause)
            {
                return base.Resume();
            }

            return base.Play();
        }

        public override Task<IResult> Pause()
        {
            _CalledPause = true;
            return base.Pause();
        }

        public override Task<IResult> Stop()
        {
            // Cleared before stopping, so the next Play starts fresh rather than resuming.
            _CalledPause = false;
            return base.Stop();
        }
    }
}
