/*
 * Maps a notification channel type to its string channel id.
 */
namespace DrabeTec.Droid.Services.Notifications
{
    public interface INotificationChannelService
    {
        string GetChannelId(NotificationChannelService.NotificationChannelType channel);
    }
}
