namespace Bellelin.TV.DataCollection.Messages
{
    /// <summary>
    /// A data collection message that can be reported through <see cref="Services.IReportingService"/>.
    /// Written for the build: no part declares it, though every message class (DataCollectionMessageBase,
    /// HeartbeatMessage, ISendStatusAwareMessage) implements it and the reporting services, serializers and
    /// converters take it. They only test it against the concrete message classes, so it has no members.
    /// </summary>
    public interface IMessage
    {
    }
}
