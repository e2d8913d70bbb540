/*
 * Wraps a client id string; a null id throws, and equality compares the wrapped values.
 */
namespace Bellelin.Streaming.API.InformationModel
{
    public class ClientIdentifier : ValueObject<string>
    {
        public ClientIdentifier(string id) : base(id)
        {
        }

    }
}
