// Stand-in for the Kotlin UI library's guide classes (host): EpgViewModel keeps the selected day (selectedDate's
// LiveData, setSelectedDate) and tryLoadAiringsByChannelId loads the airings of the channel with that id
// (getChannelWithAirings, then loadAiringsByChannelId); a ChannelWithAirings keeps the channel it is made with and
// what its setters are given. Its channelsWithAiringsLiveData map holds one LiveData per channel id, made when the
// guide's row asks for it (airingsByChannelId), which the app posts the channel's airings to.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg
{
	static class EpgStandIn
	{
		static readonly ConditionalWeakTable<IJavaPeerable, AndroidX.Lifecycle.MutableLiveData> selectedDates = new ();
		static readonly ConditionalWeakTable<IJavaPeerable, Java.Lang.Object> channels = new ();
		static readonly ConditionalWeakTable<IJavaPeerable, Rows> rows = new ();

		// A java.util.HashMap: get(null) answers null.
		sealed class Rows : System.Collections.Hashtable
		{
			public override object? this [object key] { get => key == null ? null : base [key]; set => base [key] = value; }

			public object Row (string id) { lock (this) return this [id] ??= new AndroidX.Lifecycle.MutableLiveData (); }
		}

		[ModuleInitializer]
		internal static void Register ()
		{
			JniPeerMembers.JniInstanceMethods.HostClasses ["mobi/valrora/bellelin/pxtvui/ui/features/epg/EpgViewModel"] = EpgViewModel;
			JniPeerMembers.JniInstanceMethods.HostClasses ["mobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelWithAirings"] = ChannelWithAirings;
			JniPeerMembers.JniInstanceFields.HostClasses ["mobi/valrora/bellelin/pxtvui/ui/features/epg/EpgViewModel"] =
				(self, field) => field == "channelsWithAiringsLiveData" ? rows.GetOrCreateValue (self) : null;
		}

		static object? EpgViewModel (IJavaPeerable self, string method, long [] args)
		{
			switch (method) {
			case "selectedDate":
				return selectedDates.GetValue (self, _ => new AndroidX.Lifecycle.MutableLiveData ());
			case "setSelectedDate":
				selectedDates.GetValue (self, _ => new AndroidX.Lifecycle.MutableLiveData ())
					.PostValue (Java.Lang.Object.GetObject<Java.Lang.Object> ((IntPtr) args [0], JniHandleOwnership.DoNotTransfer));
				return null;
			case "airingsByChannelId":
				return rows.GetOrCreateValue (self).Row (JNIEnv.GetString ((IntPtr) args [0], JniHandleOwnership.DoNotTransfer) ?? "");
			case "tryLoadAiringsByChannelId":
				var id = JNIEnv.GetString ((IntPtr) args [0], JniHandleOwnership.DoNotTransfer);
				var type = self.GetType ();
				var channel = type.GetMethod ("GetChannelWithAirings", new [] { typeof (string) })?.Invoke (self, new object? [] { id });
				if (channel != null)
					type.GetMethod ("LoadAiringsByChannelId", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (self, new [] { channel });
				return null;
			default:
				return null;
			}
		}

		static readonly Func<IJavaPeerable, string, long [], object?> bean = JniPeerMembers.JniInstanceMethods.ModelBean;

		static object? ChannelWithAirings (IJavaPeerable self, string method, long [] args)
		{
			if (method == "<init>" && args.Length == 1)
				return bean (self, "setChannel", args);
			return bean (self, method, args);
		}
	}
}
