/*
 * Holds an Exception; it neither derives from AppEventContext nor implements IEventMessage.
 */
using System;

namespace Bellelin.TV.Messages
{
    public class UnhandledExceptionContext
    {
        #region Properties


        public Exception Exception { get; set; }
        #endregion
    }
}
