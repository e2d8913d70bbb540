/*
 * Wraps a player so that each item passed to Load is first converted, possibly asynchronously, and
 * the converted item is then loaded by the wrapped player. Synchronous converters are adapted by
 * the nested PlayableTaskConverter, which wraps each result in a completed task. Load chains
 * conversion and loading through a TaskCompletionSource, so the returned task ends with the
 * wrapped player's result.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.TaskBased;
using Bellelin.Player;
using Bellelin.Player.API;
using IResult = Bellelin.Player.API.IResult;

namespace Bellelin.TV.PlayerIntegration.Players
{
    public class PlayableItemConvertPlayer : global::Bellelin.Player.Player
    {
        protected readonly IConverter<IPlayableItem, Task<IPlayableItem>> _Converter;

        /// <summary>
        /// A null converter throws from the PlayableTaskConverter constructor, before the base
        /// constructor body runs.
        /// </summary>
        public PlayableItemConvertPlayer(IPlayer player, IConverter<IPlayableItem, IPlayableItem> converter)
            : this(player, new PlayableTaskConverter(converter))
        {
        }

        public PlayableItemConvertPlayer(IPlayer player, IConverter<IPlayableItem, Task<IPlayableItem>> converter) : base(player)
        {
            _Converter = converter ?? throw new ArgumentNullException(nameof(converter));
        }

        public override Task<IResult> Load(IPlayableItem playableItem, System.Threading.CancellationToken? cancellationToken)
        {
            var tcs = new TaskCompletionSource<IResult>();

            // Conversion starts at once; the cancellation token is passed only to the wrapped
            // player, not to the converter.
            var convertPlayableItemTask = _Converter.Convert(playableItem);

            tcs.ContinueTask(convertPlayableItemTask, () =>
            {
                var sendToPlayerTask = DecoratedObject.Load(convertPlayableItemTask.Result, cancellationToken);

                tcs.ContinueTask(sendToPlayerTask, () => { tcs.TrySetResult(sendToPlayerTask.Result); });
            });

            return tcs.Task;
        }

        internal class PlayableTaskConverter : IConverter<IPlayableItem, Task<IPlayableItem>>
        {
            private readonly IConverter<IPlayableItem, IPlayableItem> _Converter;

            public PlayableTaskConverter(IConverter<IPlayableItem, IPlayableItem> converter)
            {
                _Converter = converter ?? throw new ArgumentNullException(nameof(converter));
            }

            Task<IPlayableItem> IConverter<IPlayableItem, Task<IPlayableItem>>.Convert(IPlayableItem source)
            {
                // The conversion runs on the caller's thread, so any exception it throws escapes
                // Convert directly instead of faulting the returned task.
                return Task.FromResult(_Converter.Convert(source));
            }
        }
    }
}
