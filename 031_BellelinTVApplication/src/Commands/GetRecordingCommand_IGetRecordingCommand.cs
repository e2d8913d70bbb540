/*
 * Adapts a command that takes GetRecordingParameters to the string-based IGetRecordingCommand
 * interface. Each call wraps the recording id string in a new GetRecordingParameters and passes it
 * to the wrapped command. Execute then takes the Recording out of the returned response model.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Commands
{
    [Obsolete("2018/08/08 use GetRecordingCommand instead")]
    public class GetRecordingCommand_IGetRecordingCommand : IGetRecordingCommand
    {
        private readonly ICommand<GetRecordingParameters, Task<UseCases.RetrieveRecordingForAuthenticatedUser.ResponseModel>> _NewCommand;

        public GetRecordingCommand_IGetRecordingCommand(ICommand<GetRecordingParameters, Task<UseCases.RetrieveRecordingForAuthenticatedUser.ResponseModel>> command)
        {
            // The wrapped command is required, and a null one fails here with
            // ArgumentNullException.
            _NewCommand = command ?? throw new ArgumentNullException(nameof(command));
        }

        #region IGetRecordingCommand members

        public bool CanExecute(string parameter)
        {
            return _NewCommand.CanExecute(new GetRecordingParameters
            {
                RecordingId = parameter
            });
        }

        public async Task<IRecording> Execute(string parameter)
        {
            // Validation of the id is left to the wrapped command. ConfigureAwait(false) keeps the
            // continuation that reads Recording off the caller's context.
            return (await _NewCommand.Execute(new GetRecordingParameters
            {
                RecordingId = parameter
            }).ConfigureAwait(false)).Recording;
        }

        #endregion IGetRecordingCommand members
    }
}
