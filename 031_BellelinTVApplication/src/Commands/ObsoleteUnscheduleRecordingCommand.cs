using System;
using System.Threading.Tasks;

using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.UseCases.UnscheduleRecording;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Decorates a <see cref="ICommand{TParameter, TResult}"/> model to translate obsolete use cases
    /// to their unobsolete counterparts.
    /// </summary>
    /// <remarks>2018/08/08: This is only a wrapper for Commands deriving from <see cref="ICommand{IRecording, Task{ResponseModel}}"/>. This code can be removed once the <see cref="IUnscheduleRecordingCommand"/> is removed.</remarks>
    [Obsolete( "2018/08/08: This is only a wrapper for Commands deriving from ICommand<IRecording, Task<UnscheduleRecording.ResponseModel>>. This code can be removed once the IUnscheduleRecordingCommand is removed.")]
    public class ObsoleteUnscheduleRecordingCommand : IUnscheduleRecordingCommand, IDecoratorPattern<ICommand<IRecording, Task<ResponseModel>>>
    {
        /// <summary>
        /// Only the wrapped command is held; this type adds no behaviour of its own.
        /// </summary>
        private readonly ICommand<IRecording, Task<ResponseModel>> _DecoratedObject;

        /// <summary>Creates a new instance of the <see cref="ObsoleteUnscheduleRecordingCommand"/> class.</summary>
        /// <exception cref="ArgumentNullException"/>
        public ObsoleteUnscheduleRecordingCommand(ICommand<IRecording, Task<ResponseModel>> decoratedObject)
        {
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        /// <summary>
        /// Exposed only through the decorator interface, so the wrapped instance is not part of the
        /// public surface.
        /// </summary>
        ICommand<IRecording, Task<ResponseModel>> IDecoratorPattern<ICommand<IRecording, Task<ResponseModel>>>.DecoratedObject { get { return _DecoratedObject; } }

        /// <summary>
        /// Both members are explicit implementations, so callers must hold the instance as the
        /// IRecording command interface to invoke them.
        /// </summary>
        bool ICommand<IRecording, Task<ResponseModel>>.CanExecute(IRecording parameter)
        { return _DecoratedObject.CanExecute(parameter); }

        /// <summary>
        /// The task is passed straight through, so exceptions and results surface exactly as the
        /// wrapped command produces them.
        /// </summary>
        Task<ResponseModel> ICommand<IRecording, Task<ResponseModel>>.Execute(IRecording parameter)
        { return _DecoratedObject.Execute(parameter); }
    }
}
