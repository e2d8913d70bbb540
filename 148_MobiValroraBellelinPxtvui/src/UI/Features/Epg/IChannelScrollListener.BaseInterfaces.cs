using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg
{
	// ChannelScrollGetScrollPositionForChannelHandler (repeated) stands in 068 UI/Features/Epg/Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.IChannelScrollListener.cs.

	public partial interface IChannelScrollListener : IJavaObject, IJavaPeerable
	{
		// Its three methods (repeated) stand in IChannelScrollListener.cs.
	}
}
