/*
 * Event payload pairing the previous and new Account, each compared by Id.
 */
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    public class AccountChangedContext : AppEventContext
    {
        public Account NewAccount { get; set; }
        public Account OldAccount { get; set; }
    }
}
