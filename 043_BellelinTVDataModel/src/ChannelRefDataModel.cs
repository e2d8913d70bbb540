/*
 * Identifiable reference to a channel that carries only its id.
 */
using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
    public class ChannelRefDataModel : IIdentifiable<string>
    {
        public ChannelRefDataModel(string id)
        {
            Id = id;
        }

        protected virtual string Id { get; }
        string IIdentifiable<string>.Id => Id;

        public bool Equals(string other)
        {
            // Static object.Equals: true when both are null, false when only one is, otherwise an
            // ordinal string comparison.
            return Equals(other, Id);
        }
    }
}
