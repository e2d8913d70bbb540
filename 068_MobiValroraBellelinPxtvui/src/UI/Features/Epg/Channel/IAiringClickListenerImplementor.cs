/*
 * Lets managed code receive airing clicks from Java: each OnAiringClick call made on the Java
 * instance of the registered class is passed to the single Handler delegate. The handler gets the
 * stored sender, and the int and the airing are wrapped in AiringClickEventArgs.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel {

	/// <summary>
	/// An implementation of <see cref="global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.IAiringClickListener" />
	/// which delegates to the event members.
	/// </summary>
	[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringClickListenerImplementor")]
	internal sealed class IAiringClickListenerImplementor : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.IAiringClickListener
	{
		/// <summary>
		/// Object given as the sender on every Handler call; it is fixed when the instance is
		/// constructed.
		/// </summary>
		object sender;

		public EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringClickEventArgs>? Handler;

		public IAiringClickListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/AiringClickListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// The base call allocates the Java instance, and this call runs its no-argument
			// constructor before the sender is stored.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnAiringClick (int p0, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring? p1)
		{
			// Copied to a local so the null check and the call act on the same delegate, even if
			// Handler is reassigned between them. When no handler is set, the click is ignored.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringClickEventArgs (p0, p1));
		}

		/// <summary>
		/// True when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IAiringClickListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
