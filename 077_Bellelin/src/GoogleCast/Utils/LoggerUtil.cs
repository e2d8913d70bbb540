using Bellelin.Player;

namespace Bellelin.GoogleCast.Utils
{
    /// <summary>
    /// Static forwarder to the logger the app supplies. The private constructor stops instances.
    /// </summary>
    public class LoggerUtil
    {
        private static ILogMessage MessageLogger = null;

        private LoggerUtil()
        {

        }

        /// <summary>
        /// Logs a message.
        /// </summary>
        /// <param name="msg">The message.</param>
        public static void LogMessage(string msg)
        {
            // Before Initialize, or after Initialize(null), messages are dropped silently.
            MessageLogger?.Log(msg);
        }

        /// <summary>
        /// Initialize the Logger
        /// </summary>
        public static void Initialize(ILogMessage messageOutput)
        {
            // Replaces any earlier logger, so the last call wins.
            LoggerUtil.MessageLogger = messageOutput;
        }
    }
}
