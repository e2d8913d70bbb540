/*
 * User request to play a recording, with its program, channel, target player id and play action,
 * which defaults to FromStart.
 */
using Bellelin.TV.Messages.Model;



namespace Bellelin.TV.Messages
{
    public class UserRequestsPlayRecordingContext : UserActionContext
    {
        public Recording Recording { get; set; }
        public Program Program { get; set; }
        public Channel Channel { get; set; }
        public string PlayerId { get; set; }
        public PlayActionType PlayAction { get; set; }
    }
}
