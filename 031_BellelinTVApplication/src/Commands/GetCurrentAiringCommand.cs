using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Commands.Airing;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Default implementation of the <see cref="IGetCurrentAiringCommand"/> interface.
    /// </summary>
    public class GetCurrentAiringCommand : IGetCurrentAiringCommand
    {
        private IAiringService _AiringService;

        /// <summary>
        /// Initialize new instance of <see cref="GetCurrentAiringCommand"/>
        /// </summary>
        /// <param name="airingService">The airing service.</param>
        public GetCurrentAiringCommand(IAiringService airingService)
        {
            _AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
        }

        /// <summary>
        /// Determines if the command can be executed in the current state.
        /// </summary>
        /// <param name="input">The command parameter to test the execution.</param>
        /// <returns>True when the command can be executed, false when it can not.</returns>
        public bool CanExecute(IChannel input)
        {
            return input != null;
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <returns> a task with a <see cref="IAiring"/> </returns>
        public Task<IAiring> Execute(IChannel input)
        {
            // The returned task is driven by this completion source rather than the service task,
            // so only the inner Result is exposed.
            TaskCompletionSource<IAiring> tcs = new TaskCompletionSource<IAiring>();
            var getCurrentAiringTask = _AiringService.GetCurrentAiring(input);
            tcs.ContinueTask(getCurrentAiringTask, () =>
            {
                // Reads the service response Result; TrySetResult means a result set after the
                // source already completed is ignored.
                tcs.TrySetResult(getCurrentAiringTask.Result.Result);
            });

            return tcs.Task;
        }
    }
}
