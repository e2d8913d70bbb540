using System;

namespace Bellelin.TV.Messages.Model
{
    /// <summary>
    /// The domain model of a Recording. Under <see cref="BaseObject.OtherProperties"/> you can find:
    /// <list type="bullet">
    ///     <item><strong>IsLocked</strong>: A boolean property indicating if the data or stream is locked.</item>
    ///     <item><strong>Version</strong>: The version of the data (changes every time any property of the data updates)</item>
    /// </list>
    /// </summary>
    public class Recording : BaseObject
    {
        /// <summary>
        /// The start of the recording
        /// </summary>
        public DateTime Start { get; set; }


        /// <summary>
        /// The duration of the recording
        /// </summary>
        public TimeSpan Duration { get; set; }
    }
}
