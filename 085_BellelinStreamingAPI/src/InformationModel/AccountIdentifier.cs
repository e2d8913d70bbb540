/*
 * Wraps an account id string; a null id throws, and equality compares the wrapped values.
 */
namespace Bellelin.Streaming.API.InformationModel
{
    public class AccountIdentifier : ValueObject<string>
    {
        public AccountIdentifier(string id)
            : base(id)
        {
        }
    }
}
