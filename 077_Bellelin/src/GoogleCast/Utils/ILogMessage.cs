namespace Bellelin.GoogleCast.Utils
{
    /// <summary>
    /// The logger the app hands to LoggerUtil.Initialize: it writes one message of the cast layer.
    /// </summary>
    public interface ILogMessage
    {
        void Log(string message);
    }
}
