/*
 * Turns incoming Firebase data messages into a local notification: four payload keys are read, the
 * title falls back to a fixed name, and a missing image or redirect becomes an empty string.
 */
using Android.App;
using Firebase.Messaging;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Notification;

namespace DrabeTec.Droid
{
    [Service(Exported = false), IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class BellelinFirebaseMessagingService : FirebaseMessagingService
    {
        public override void OnMessageReceived(RemoteMessage p0)
        {
            p0.Data.TryGetValue("communicationTitle", out string title);
            p0.Data.TryGetValue("notification", out string message);
            p0.Data.TryGetValue("notificationImageUrl", out string imageUrl);
            p0.Data.TryGetValue("redirect", out string redirectUrl);

            title ??= "Bellelin Branelia";
            // With no message text, nothing is shown and the base handler is skipped as well.
            if (message == null) return;
            imageUrl ??= "";
            redirectUrl ??= "";

            NotificationUtilsKt.ShowSimpleNotification(this, title, message, redirectUrl, imageUrl);
            base.OnMessageReceived(p0);
        }
    }
}
