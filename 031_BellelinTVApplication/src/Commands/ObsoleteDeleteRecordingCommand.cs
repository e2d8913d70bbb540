/*
 * Adapts a command implementing ICommand<IRecording, Task<DeleteRecordingForUser.ResponseModel>>
 * to the IDeleteRecordingCommand interface, forwarding CanExecute and Execute to it unchanged.
 * Because of the static import, ResponseModel means DeleteRecordingForUser.ResponseModel.
 */
using Bellelin.Core;
using System;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;
using Bellelin.Core.Commands;
using static Bellelin.TV.Application.UseCases.DeleteRecordingForUser;

namespace Bellelin.TV.Application.Commands
{
    [Obsolete("2018/08/08: This is only a wrapper for Commands deriving from ICommand<IRecording, Task<DeleteRecordingForUser.ResponseModel>>. This code can be removed once the IScheduleRecordingForUserCommand is removed.")]
    public class ObsoleteDeleteRecordingCommand : IDeleteRecordingCommand, IDecoratorPattern<ICommand<IRecording, Task<ResponseModel>>>
    {
        private readonly ICommand<IRecording, Task<ResponseModel>> _DecoratedObject;

        public ObsoleteDeleteRecordingCommand(ICommand<IRecording, Task<ResponseModel>> decoratedObject)
        {
            // The wrapped command is required, and a null one throws ArgumentNullException here.
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        #region IDecoratorPattern members

        ICommand<IRecording, Task<ResponseModel>> IDecoratorPattern<ICommand<IRecording, Task<ResponseModel>>>.DecoratedObject => _DecoratedObject;

        #endregion

        #region ICommand<IRecording, Task<UseCases.DeleteRecordingForUser.ResponseModel>> members

        /// <summary>
        /// Both command members are explicit interface implementations, so they can be called only
        /// through the interface and add no behaviour of their own.
        /// </summary>
        bool ICommand<IRecording, Task<ResponseModel>>.CanExecute(IRecording parameter)
        {
            return _DecoratedObject.CanExecute(parameter);
        }

        Task<ResponseModel> ICommand<IRecording, Task<ResponseModel>>.Execute(IRecording parameter)
        {
            return _DecoratedObject.Execute(parameter);
        }

        #endregion
    }
}
