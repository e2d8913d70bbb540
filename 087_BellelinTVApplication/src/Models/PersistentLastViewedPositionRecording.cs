/*
 * Wraps a recording so that its last viewed position is read from a provider when the object is
 * built and written to a storage when it changes. The constructor starts the load and keeps its
 * task. SetLastViewedPosition waits for that task before it compares or assigns, so a loaded value
 * can never land after, and overwrite, a value set by the caller. Each real change updates the
 * base value and raises a change for LastViewedPosition. Writing to storage can be turned off per
 * call.
 */
using System;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.Models
{
    public class PersistentLastViewedPositionRecording : RecordingDecorator
    {
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;

        /// <summary> Result retrieval task. </summary>
        private Task _RetrieveLastViewedPositionTask;

        public PersistentLastViewedPositionRecording(IRecording decoratedObject,
            ILastViewedPositionStorage lastViewedPositionStorage, ILastViewedPositionProvider lastViewedPositionProvider)
            : base(decoratedObject)
        {
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            // The load is not awaited here, so it runs on after the constructor returns; the
            // stored task is what later setters wait on.
            _RetrieveLastViewedPositionTask = LoadLastViewedPosition();
        }

        protected override TimeSpan? LastViewedPosition {
            get => base.LastViewedPosition;
            // Assigning the property waits synchronously on the async setter with persist set to
            // true, so a plain assignment also writes to storage.
            set => SetLastViewedPosition(value, true).GetAwaiter().GetResult();
        }

        /// <summary>
        /// These overrides go straight to storage or the provider. They do not touch the cached
        /// base value and do not raise a change.
        /// </summary>
        protected override Task SetLastViewedPosition(TimeSpan lastViewedPosition, System.Threading.CancellationToken? cancellationToken)
        {
            return _LastViewedPositionStorage.SetLastViewedPosition(this, lastViewedPosition);
        }
        protected override async Task<TimeSpan?> GetLastViewedPosition(System.Threading.CancellationToken? cancellationToken)
        {
            var res = await _LastViewedPositionProvider.GetLastViewedPosition(this).ConfigureAwait(false);
            // Gives null when either the response or its Result is null.
            return res?.Result?.Position;
        }

        /// <summary>
        /// Sets the last viewed position
        /// </summary>
        /// <param name="persist">Whether to also update persisted value</param>
        public async Task SetLastViewedPosition(TimeSpan? value, bool persist = true)
        {
            // Updated in ctor
            await _RetrieveLastViewedPositionTask.ConfigureAwait(false);

            // An unchanged value, including null to null, returns here, so nothing is raised and
            // nothing is written.
            if (base.LastViewedPosition == value)
            {
                return;
            }

            base.LastViewedPosition = value;
            OnPropertyChanged(nameof(LastViewedPosition));

            if (persist)
            {
                await PersistLastViewedPosition().ConfigureAwait(false);
            }
        }

        private async Task LoadLastViewedPosition()
        {
            var lastViewedPositionResult = await _LastViewedPositionProvider.GetLastViewedPosition(this).ConfigureAwait(false);

            // When the result is not successful, the current value is left as it is and no change
            // is raised.
            if (lastViewedPositionResult.IsSuccessful)
            {
                var value = lastViewedPositionResult.Result?.Position;

                if (base.LastViewedPosition == value)
                {
                    return;
                }

                base.LastViewedPosition = value;
                OnPropertyChanged(nameof(LastViewedPosition));
            }
        }

        private Task PersistLastViewedPosition()
        {
            // This runs after the base value was assigned, so it reads and stores the new
            // position.
            return _LastViewedPositionStorage.SetLastViewedPosition(this, LastViewedPosition);
        }
    }
}
