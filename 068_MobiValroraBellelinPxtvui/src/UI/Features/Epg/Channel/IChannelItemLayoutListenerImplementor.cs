/*
 * Receives channel item layout callbacks from Java and raises them as managed events:
 * OnAiringLayout goes to OnAiringLayoutHandler and OnLiveAiringLayout goes to
 * OnLiveAiringLayoutHandler. Each handler gets the stored sender, and the int is wrapped in its
 * own event-args type. The two handlers are independent, and a callback whose handler is unset is
 * ignored.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel {

	/// <summary>
	/// An implementation of <see cref="global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.IChannelItemLayoutListener" />
	/// which delegates to the event members.
	/// </summary>
	[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/ChannelItemLayoutListenerImplementor")]
	internal sealed class IChannelItemLayoutListenerImplementor : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.IChannelItemLayoutListener
	{
		/// <summary>
		/// Passed as the sender of both events.
		/// </summary>
		object sender;

		public EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutEventArgs>? OnAiringLayoutHandler;
		public EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.LiveAiringLayoutEventArgs>? OnLiveAiringLayoutHandler;

		public IChannelItemLayoutListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/features/epg/channel/ChannelItemLayoutListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// Completes the no-argument construction of the Java object begun in the base call.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnAiringLayout (int p0)
		{
			// The local copy keeps the null check and the call on the same delegate.
			var __h = OnAiringLayoutHandler;
			if (__h != null)
				__h (sender, new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.AiringLayoutEventArgs (p0));
		}

		public void OnLiveAiringLayout (int p0)
		{
			// Same pattern as OnAiringLayout, for the live airing handler.
			var __h = OnLiveAiringLayoutHandler;
			if (__h != null)
				__h (sender, new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel.LiveAiringLayoutEventArgs (p0));
		}

		/// <summary>
		/// True only when neither handler is attached; a single attached handler makes the result
		/// false.
		/// </summary>
		internal static bool __IsEmpty (IChannelItemLayoutListenerImplementor value)
		{
			return value.OnAiringLayoutHandler == null && value.OnLiveAiringLayoutHandler == null;
		}
	}
}
