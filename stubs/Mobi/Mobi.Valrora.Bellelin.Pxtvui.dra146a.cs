// Stand-in for the UI library's (Kotlin, host) third-party consent state as the DrabeTec application class
// reads it (whether the user allowed analytics and performance measurement), SingleLiveEvent's active-state listener and
// TimeUtils' calendar. No consent screen runs here and no calendar is handed out.
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents
{
	public partial class ThirdPartyConsentsState
	{
		public virtual bool Analytics => default;

		public virtual bool Performance => default;
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata
{
	// SingleLiveEvent.ActiveStateChangedListener: told when the event gains or loses an active observer.
	public partial class SingleLiveEvent
	{
		public partial interface IActiveStateChangedListener
		{
			void ActiveStateChanged (bool active);
		}
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime
{
	// TimeUtils (Kotlin object): hands out a Calendar in the library's time zone.
	public partial class TimeUtils : Java.Lang.Object
	{
		public static Java.Util.Calendar? CalendarInstance => new Java.Util.GregorianCalendar ();
	}
}
