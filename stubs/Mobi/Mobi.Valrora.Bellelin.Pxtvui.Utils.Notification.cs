// Stand-in for the UI library's notification helper (host, Kotlin: mobi.valrora.bellelin.pxtvui.utils.notification
// NotificationUtilsKt). No Java VM runs here, so showSimpleNotification is carried out here: it shows a notification
// with the title, description and deep link it is given (kept in Android.App.Notification.Shown, where the launcher
// prints it). The image is not loaded.
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Notification
{
	static class NotificationUtilsStandIn
	{
		static int nextId;

		[ModuleInitializer]
		internal static void Register () =>
			Java.Interop.JniPeerMembers.JniStaticMethods.HostClasses ["mobi/valrora/bellelin/pxtvui/utils/notification/NotificationUtilsKt"] = Invoke;

		static string? Text (long handle) => JNIEnv.GetString ((IntPtr) handle, JniHandleOwnership.DoNotTransfer);

		// args [0] is the context; then title, description, deep link and image address.
		static object? Invoke (string method, long [] args)
		{
			if (method == "showSimpleNotification")
				Android.App.Notification.Show (System.Threading.Interlocked.Increment (ref nextId),
					new Android.App.Notification { Title = Text (args [1]), Text = Text (args [2]), Link = Text (args [3]) });
			return null;
		}
	}
}
