using System;

namespace Bellelin.LiveTV.Implementation.TaskBased.InformationModel
{
    /// <summary>
    /// LiveTV implementation specific exception that could be raised while communicating with the
    /// downstream LiveTV service.
    /// </summary>
    public class LiveTvServiceException : Exception
    {
        #region | Constructors |

        /// <summary>
        /// Only a message constructor is provided, so no inner exception can be attached.
        /// </summary>
        public LiveTvServiceException(string message)
            : base(message)
        {
        }

        #endregion
    }
}
