using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg
{
	/// <summary>
	/// This delegate mirrors GetScrollPositionForChannel but takes a non-nullable string, while the
	/// interface method accepts null. Code adapting one to the other has to decide what a null
	/// channel key means.
	/// </summary>
	public delegate ChannelScrollParameters ChannelScrollGetScrollPositionForChannelHandler (string p0);

	// IChannelScrollListener: the 148 copy (148 UI/Features/Epg/IChannelScrollListener.cs, same members) is built.
}
