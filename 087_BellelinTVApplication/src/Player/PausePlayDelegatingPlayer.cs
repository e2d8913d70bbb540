/*
 * Wraps another player so that Play and Resume share one routing step: after Pause, both call the
 * base Resume, and Stop clears that state so both call the base Play again.
 */
using Bellelin.Player.API;

namespace Bellelin.TV.Application.Player
{
    public class PausePlayDelegatingPlayer : Bellelin.Player.Player
    {
        /// <summary>
        /// Set even when the base Pause fails, and cleared only by Stop, so a Play after any Pause
        /// still resumes.
        /// </summary>
        private bool _CalledPause;

        public PausePlayDelegatingPlayer(IPlayer player) : base(player)
        {
        }

        /// <inheritdoc/>
        public override System.Threading.Tasks.Task<IResult> Play()
        {
            return DelegatePlayPause();
        }

        /// <inheritdoc/>
        public override System.Threading.Tasks.Task<IResult> Resume()
        {
            return DelegatePlayPause();
        }

        private System.Threading.Tasks.Task<IResult> DelegatePlayPause()
        {
            if (_CalledPause)
                return base.Resume();
            return base.Play();
        }

        /// <inheritdoc/>
        public override System.Threading.Tasks.Task<IResult> Pause()
        {
            _CalledPause = true;
            return base.Pause();
        }

        /// <inheritdoc/>
        public override System.Threading.Tasks.Task<IResult> Stop()
        {
            _CalledPause = false;
            return base.Stop();
        }
    }
}
