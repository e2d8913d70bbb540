namespace Bellelin.TV.Core.PublishSubscribePattern.TaskBased
{
    /// <summary>
    /// Marks a message that may travel over the event bus: IPublisher.Publish takes only such
    /// messages. The message contexts (Bellelin.TV.Messages) implement it and carry their own
    /// TargetId; the interface itself asks for no members.
    /// </summary>
    public interface IEventMessage
    {
    }
}
