using System;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    /// Represents the Station
    /// </summary>
    public class Station
    {
        #region [ Constructors ]

        /// <summary>
        /// Initializes a new instance of the <see cref="Station"/> class.
        /// </summary>
        /// <param name="id">The id<see cref="string"/></param>
        public Station(string id)
        {
            // Id must never be null. An empty string still passes.
            Id = id ?? throw new ArgumentNullException(nameof(id));
        }

        #endregion

        #region [ Properties ]

        /// <summary>
        /// Gets the Id
        /// </summary>
        public virtual string Id { get; }

        #endregion
    }
}
