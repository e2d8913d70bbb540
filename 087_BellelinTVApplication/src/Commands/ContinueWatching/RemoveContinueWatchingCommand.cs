/*
 * Clears stored last-viewed positions for a set of identifiers of one stream type through the
 * injected storage and returns the storage's result. The options type checks its inputs at
 * construction, so any options object the command gets carries a non-null stream type and at least
 * one identifier.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Bellelin.API;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System.Threading.Tasks;
using System.Linq;

namespace Bellelin.TV.Application.Commands.ContinueWatching
{
    public class RemoveContinueWatchingCommand : BaseContextualCommand<RemoveContinueWatchingCommandOptions, IResult<IStreamPosition>>
    {
        #region Constructors
        public RemoveContinueWatchingCommand(ILastViewedPositionStorage lastViewedPositionStorage)
        {
            LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
        }
        #endregion

        #region Protected Properties
        /// <summary>
        /// Virtual, so a derived class can override it; the base value is set once in the
        /// constructor and is never null.
        /// </summary>
        protected virtual ILastViewedPositionStorage LastViewedPositionStorage { get; }
        #endregion

        #region Protected Methods
        protected override bool CanExecute(RemoveContinueWatchingCommandOptions context)
        {
            return context != null;
        }

        protected async override Task<IResult<IStreamPosition>> Execute(RemoveContinueWatchingCommandOptions context, CancellationToken? token = null)
        {
            // Checked here as well as in CanExecute, so a null context fails with
            // ArgumentNullException before its properties are read.
            if(context == null)
                throw new ArgumentNullException(nameof(context));

            // The storage's own result is returned unchanged; ConfigureAwait(false) lets the
            // continuation run without the captured context.
            return await LastViewedPositionStorage.ClearLastViewedPositions(context.StreamType,context.ListOfIds).ConfigureAwait(false);
        }
        #endregion
    }

    /// <summary>
    /// Carries the stream type and the identifiers to clear; both properties are get-only and are
    /// set only by the validating constructor.
    /// </summary>
    public class RemoveContinueWatchingCommandOptions
    {
        public RemoveContinueWatchingCommandOptions(StreamType streamType, IList<string> listOfIds)
        {
            StreamType = streamType ?? throw new ArgumentNullException(nameof(streamType));
            ListOfIds = listOfIds ?? throw new ArgumentNullException(nameof(listOfIds));

            // An empty list is rejected, so every options object names at least one identifier;
            // duplicates and null entries are not checked.
            if(!listOfIds.Any())
                throw new ArgumentException("Minimum one identifier required.", nameof(listOfIds));
        }

        public StreamType StreamType
        {
            get;
        }

        public IList<string> ListOfIds
        {
            get;
        }
    }
}
