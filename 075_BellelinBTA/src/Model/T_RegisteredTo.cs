/*
 * Links a T_RegisteredDevice to an account, given both as an account number string and as a T_ID
 * under AccountID.
 */
namespace Bellelin.BTA.Model
{
    public class T_RegisteredTo
    {
        internal const string PropertyDevice = "Device";
        internal const string PropertyAccountNumber = "AccountNo";
        internal const string PropertyAccountId = "AccountID";

        public T_RegisteredDevice Device { get; set; }
        public string AccountNumber { get; set; }
        public T_ID AccountId { get; set; }
    }
}
