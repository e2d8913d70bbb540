/*
 * Hands out notification channel ids and makes sure the matching Android channel is registered
 * first. Each GetChannelId call registers the channel again through the system NotificationManager
 * before returning the id. The available channels are the fixed static instances of the nested
 * NotificationChannelType.
 */
using Android.App;
using Android.Content;
using Android.OS;

namespace DrabeTec.Droid.Services.Notifications
{
    public class NotificationChannelService : INotificationChannelService
    {
        private readonly Context _context;

        public NotificationChannelService(Context context)
        {
            _context = context;
        }

        /// <summary>
        /// Registering on every call means a caller may post a notification on the returned id
        /// right away, without a separate setup step.
        /// </summary>
        public string GetChannelId(NotificationChannelType channel)
        {
            CreateChannel(channel);
            return channel.Id;
        }

        private void CreateChannel(NotificationChannelType channelType)
        {
            // Notification channels exist only from API level 26 (Android 8.0). Below that nothing
            // is registered, but the id is still returned to the caller.
            if ((int)Build.VERSION.SdkInt < 26)
            {
                return;
            }

            var chn = new NotificationChannel(channelType.Id, channelType.Title, channelType.Importance);
            var manager = _context.GetSystemService(Context.NotificationService) as NotificationManager;
            // If the system service is not a NotificationManager, the cast yields null and
            // registration is silently skipped. Android does not duplicate a channel that is
            // created again with an existing id.
            manager?.CreateNotificationChannel(chn);
        }

        public class NotificationChannelType
        {
            public static readonly NotificationChannelType Chromecast = new NotificationChannelType("1", "Chromecast", NotificationImportance.Low);

            /// <summary>
            /// The private constructor means only the static instances defined in this class, such
            /// as Chromecast, can exist.
            /// </summary>
            private NotificationChannelType(string id, string title, NotificationImportance importance)
            {
                Id = id;
                Title = title;
                Importance = importance;
            }

            public string Id { get; }
            public string Title { get; }
            public NotificationImportance Importance { get; }
        }
    }
}
