using System;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    /// Represents the Site
    /// </summary>
    public class Site
    {
        #region [ Constructors ]

        /// <summary>
        /// Initializes a new instance of the <see cref="Site"/> class.
        /// </summary>
        /// <param name="id">The id<see cref="string"/></param>
        public Site(string id)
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
