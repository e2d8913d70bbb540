using System;
using System.Threading.Tasks;

using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.UseCases.ScheduleRecordingForUser;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Decorates a <see cref="ICommand{TParameter, TResult}"/> model to translate obsolete use cases
    /// to their unobsolete counterparts.
    /// </summary>
    /// <remarks>2018/08/08: This is only a wrapper for Commands deriving from <see cref="ICommand{IAiring, Task{ResponseModel}}"/>. This code can be removed once the <see cref="IScheduleRecordingForUserCommand"/> is removed.</remarks>
    [Obsolete( "2018/08/08: This is only a wrapper for Commands deriving from ICommand<IAiring, Task<ScheduleRecordingForUser.ResponseModel>>. This code can be removed once the IScheduleRecordingForUserCommand is removed.")]
    public class ObsoleteScheduleRecordingForUserCommand : IScheduleRecordingForUserCommand, IDecoratorPattern<ICommand<IAiring, Task<ResponseModel>>>
    {
        private readonly ICommand<IAiring, Task<ResponseModel>> _DecoratedObject;

        /// <summary>Creates a new instance of the <see cref="ObsoleteScheduleRecordingForUserCommand"/> class.</summary>
        public ObsoleteScheduleRecordingForUserCommand(ICommand<IAiring, Task<ResponseModel>> decoratedObject)
        {
            // No null check here, unlike the other decorators; a null wrapped command only fails
            // when one of its members is called.
            _DecoratedObject = decoratedObject;
        }

        ICommand<IAiring, Task<ResponseModel>> IDecoratorPattern<ICommand<IAiring, Task<ResponseModel>>>.DecoratedObject { get { return _DecoratedObject; } }

        /// <summary>
        /// Explicit implementations, so these members are reachable only through the IAiring
        /// command interface.
        /// </summary>
        bool ICommand<IAiring, Task<ResponseModel>>.CanExecute(IAiring parameter)
        { return _DecoratedObject.CanExecute(parameter); }

        /// <summary>
        /// The task is returned directly, with no added handling.
        /// </summary>
        Task<ResponseModel> ICommand<IAiring, Task<ResponseModel>>.Execute(IAiring parameter)
        { return _DecoratedObject.Execute(parameter); }
    }
}
