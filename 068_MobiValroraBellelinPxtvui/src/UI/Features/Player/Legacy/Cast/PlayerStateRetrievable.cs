/*
 * Presents a Java player-state provider to managed code as thirteen parameterless accessors, each
 * returning an androidx LiveData that callers observe rather than poll. The Register on the
 * interface names the invoker type that wraps a Java object implementing this interface when it
 * reaches managed code. The Register on each method pairs the Java name and JNI signature with the
 * connector handler used when Java calls a managed implementation. LiveData comes without its type
 * argument, so observers receive Java.Lang.Object values and must cast them. Managed implementers
 * need a Java peer, normally by deriving from Java.Lang.Object.
 */
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/interface[@name='PlayerStateRetrievable']"
	[Register("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerStateRetrievable", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker")]
	public interface IPlayerStateRetrievable : global::Android.Runtime.IJavaObject
	{
		
		/// <summary>
		/// The signature decodes as no parameters, from the empty parentheses, and a return of the
		/// object type androidx/lifecycle/LiveData. Every accessor here has this same signature, so
		/// only the Java name and the handler tell them apart.
		/// </summary>
		[global::Android.Runtime.Register("canShowOutput", "()Landroidx/lifecycle/LiveData;", "GetCanShowOutputHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		AndroidX.Lifecycle.LiveData CanShowOutput();
		
		/// <summary>
		/// The handler name after the colon must match a static method on the invoker type in the
		/// DrabeTec.Droid.Bindings assembly. Renaming either side breaks dispatch from Java into
		/// managed code.
		/// </summary>
		[global::Android.Runtime.Register("currentAiringIsLiveAiring", "()Landroidx/lifecycle/LiveData;", "GetCurrentAiringIsLiveAiringHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		AndroidX.Lifecycle.LiveData CurrentAiringIsLiveAiring();
		
		/// <summary>
		/// An observer added with ObserveForever stays referenced by the LiveData until it is
		/// removed, so a consumer that subscribes this way must unsubscribe itself when done.
		/// </summary>
		[global::Android.Runtime.Register("errorEvent", "()Landroidx/lifecycle/LiveData;", "GetErrorEventHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		AndroidX.Lifecycle.LiveData ErrorEvent();
		
		[global::Android.Runtime.Register("isLivePossible", "()Landroidx/lifecycle/LiveData;", "GetIsLivePossibleHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		AndroidX.Lifecycle.LiveData IsLivePossible();
		
		[global::Android.Runtime.Register("playerState", "()Landroidx/lifecycle/LiveData;", "GetPlayerStateHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		AndroidX.Lifecycle.LiveData PlayerState();
		
		[global::Android.Runtime.Register("replayEnabled", "()Landroidx/lifecycle/LiveData;", "GetReplayEnabledHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		AndroidX.Lifecycle.LiveData ReplayEnabled();
		
		[global::Android.Runtime.Register("seeking", "()Landroidx/lifecycle/LiveData;", "GetSeekingHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		AndroidX.Lifecycle.LiveData Seeking();
		
		/// <summary>
		/// Seeking and SeekingPosition are two separate LiveData objects, so their updates reach
		/// observers independently and a consumer needing both must observe both.
		/// </summary>
		[global::Android.Runtime.Register("seekingPosition", "()Landroidx/lifecycle/LiveData;", "GetSeekingPositionHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		AndroidX.Lifecycle.LiveData SeekingPosition();
		
		[global::Android.Runtime.Register("videoIsLive", "()Landroidx/lifecycle/LiveData;", "GetVideoIsLiveHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		AndroidX.Lifecycle.LiveData VideoIsLive();
		
		[global::Android.Runtime.Register("videoLength", "()Landroidx/lifecycle/LiveData;", "GetVideoLengthHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		AndroidX.Lifecycle.LiveData VideoLength();
		
		[global::Android.Runtime.Register("videoLivePosition", "()Landroidx/lifecycle/LiveData;", "GetVideoLivePositionHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		AndroidX.Lifecycle.LiveData VideoLivePosition();
		
		/// <summary>
		/// LiveData hands an observer that becomes active only its latest value, so positions set
		/// while that observer was inactive are not replayed to it.
		/// </summary>
		[global::Android.Runtime.Register("videoPosition", "()Landroidx/lifecycle/LiveData;", "GetVideoPositionHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		AndroidX.Lifecycle.LiveData VideoPosition();
		
		/// <summary>
		/// The managed name is the Java name with its first letter capitalised, the same mapping
		/// used for each member here, so the Java method is found by lowercasing that letter.
		/// </summary>
		[global::Android.Runtime.Register("waitingForStreamToStart", "()Landroidx/lifecycle/LiveData;", "GetWaitingForStreamToStartHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievableInvoker, DrabeTec.Droid.Bindings")]
		AndroidX.Lifecycle.LiveData WaitingForStreamToStart();
		
	}
	
}
