// Stand-in for the app's Kotlin UI library (mobi.valrora.bellelin.pxtvui, bound in 148/068): SingleLiveEvent.call()
// posts a null value, as the Kotlin class does to fire the event.
namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata
{
	public partial class SingleLiveEvent
	{
		public virtual void Call () => PostValue (null);
	}
}
