using Bellelin.Core.Identification;
using System;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Reference to a channel with no further properties except for the id
    /// </summary>
    public class ChannelRefDataModel : IIdentifiable<string>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChannelRefDataModel" /> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public ChannelRefDataModel(string id)
        {
            Id = id;
        }

        /// <summary>
        /// Gets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        protected virtual string Id { get; }

        string IIdentifiable<string>.Id { get { return Id; } }

        /// <summary>
        /// Compares only against a raw id string. Two nulls compare equal.
        /// </summary>
        public bool Equals(string other)
        {
            return Object.Equals(other, this.Id);
        }
    }
}
