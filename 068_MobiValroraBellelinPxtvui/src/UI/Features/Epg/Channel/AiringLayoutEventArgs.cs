/*
 * Event data that holds a single int, set once in the constructor and exposed read-only as P0.
 */
using System;

using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel;

public class AiringLayoutEventArgs : global::System.EventArgs {
	int p0;

	public AiringLayoutEventArgs (int p0)
	{
		this.p0 = p0;
	}

	public int P0 {
		get { return p0; }
	}
}
