/*
 * User request to play a channel, carrying its airing and program, the target player id and where
 * the request came from.
 */
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    public class UserRequestsPlayChannelContext : UserActionContext
    {
        public Channel Channel { get; set; }
        public Airing Airing { get; set; }
        public Program Program { get; set; }
        public string PlayerId { get; set; }
        public ActionContext ActionContext { get; set; }
    }
}
