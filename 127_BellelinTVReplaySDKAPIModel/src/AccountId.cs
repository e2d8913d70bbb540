/*
 * Wraps an account identifier string; the base constructor rejects a null value.
 */
namespace Bellelin.TV.Replay.SDK.API.Model
{
    public class AccountId : ValueObject<string>
    {
        public AccountId(string value) : base(value)
        {

        }
    }
}
