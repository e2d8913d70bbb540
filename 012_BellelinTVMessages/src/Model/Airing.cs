using System;

namespace Bellelin.TV.Messages.Model
{
    /// <summary>
    /// The domain model of an Airing. Under <see cref="BaseObject.OtherProperties"/> you can find:
    /// <list type="bullet">
    ///     <item><strong>IsLocked</strong>: A boolean property indicating if the data or stream is locked.</item>
    /// </list>
    /// </summary>
    public class Airing : BaseObject
    {
        /// <summary>
        /// The start of the airing
        /// </summary>
        public DateTime Start { get; set; }


        /// <summary>
        /// The quality of the airing
        /// </summary>
        public Quality Quality { get; set; } = Quality.Undefined;
    }
}
