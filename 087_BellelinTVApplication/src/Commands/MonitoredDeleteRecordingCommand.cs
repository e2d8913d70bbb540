using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using Channel = Bellelin.TV.Messages.Model.Channel;
using Recording = Bellelin.TV.Messages.Model.Recording;
using ResponseModel = Bellelin.TV.Application.UseCases.DeleteRecordingForUser.ResponseModel;

namespace Bellelin.TV.Application.Commands
{
  /// <summary>
  /// Decorates a delete-recording command so that a deleted event is announced on the event bus
  /// after the wrapped command finishes. The decorated command and execution capability go to the
  /// base decorator. The event bus and three converters are kept for building a
  /// UserRequestsRecordingContext message from the deleted recording, its airing's channel and its
  /// airing's program.
  /// </summary>
  public class MonitoredDeleteRecordingCommand : BaseContextualCommandDecorator<IRecording, ResponseModel>
  {
    public MonitoredDeleteRecordingCommand(Bellelin.Core.CommandPattern.IExecutionCapable<IRecording> decoratedExecutionCapable, Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IRecording, ResponseModel> decoratedCommand, IPublisher eventBus, IConverter<IChannel, Channel> domainChannelToMessageChannelConverter, IConverter<IProgram, Messages.Model.Program> domainProgramToMessageProgramConverter, IConverter<IRecording, Recording> domainRecordingToMessageRecordingConverter) : base(decoratedExecutionCapable, decoratedCommand)
    {
      // All four of this class's own dependencies throw ArgumentNullException at construction when
      // null.
      EventBus = eventBus ?? throw new System.ArgumentNullException(nameof(eventBus));
      DomainChannelToMessageChannelConverter = domainChannelToMessageChannelConverter ?? throw new System.ArgumentNullException(nameof(domainChannelToMessageChannelConverter));
      DomainProgramToMessageProgramConverter = domainProgramToMessageProgramConverter ?? throw new System.ArgumentNullException(nameof(domainProgramToMessageProgramConverter));
      DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter ?? throw new System.ArgumentNullException(nameof(domainRecordingToMessageRecordingConverter));
    }

    protected virtual IPublisher EventBus { get; }
    protected virtual IConverter<IChannel, Channel> DomainChannelToMessageChannelConverter { get; }
    protected virtual IConverter<IProgram, Messages.Model.Program> DomainProgramToMessageProgramConverter { get; }
    protected virtual IConverter<IRecording, Recording> DomainRecordingToMessageRecordingConverter { get; }

    protected override async Task<ResponseModel> Execute(IRecording parameter, CancellationToken? cancellationToken)
    {
      // If the wrapped delete throws or is cancelled, the exception propagates from this await and
      // no event is published. The response's content is not inspected, so any completed deletion
      // triggers the event.
      var response = await base.Execute(parameter, cancellationToken).ConfigureAwait(false);

      // The response is returned only after publishing completes. A fault from Publish replaces
      // the response with that exception.
      await PublishDeleteRecordingEvent(parameter).ConfigureAwait(false);
      return response;
    }
    
    protected virtual Task PublishDeleteRecordingEvent(IRecording recording)
    {
      // The null-conditional chains mean a recording without an airing passes null to the channel
      // and program converters. Their handling of null decides whether the message can still be
      // built.
      return EventBus.Publish(new UserRequestsRecordingContext
      {
        Channel = DomainChannelToMessageChannelConverter.Convert(recording?.Airing?.Channel),
        Program = DomainProgramToMessageProgramConverter.Convert(recording?.Airing?.Program),
        Recording = DomainRecordingToMessageRecordingConverter.Convert(recording),
        RecordingAction = RecordingActionType.Deleted
      });
    }
  }
}
