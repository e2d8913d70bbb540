using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context for the AccountChanged message
    /// </summary>
    /// <seealso cref="Message.AccountChanged"/>
    public class AccountChangedContext : AppEventContext
    {
        /// <summary>
        /// The old account of the user
        /// </summary>
        public Account OldAccount { get; set; }


        /// <summary>
        /// The new account of the user
        /// </summary>
        public Account NewAccount { get; set; }
    }
}
