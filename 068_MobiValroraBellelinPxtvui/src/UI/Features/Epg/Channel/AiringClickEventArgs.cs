/*
 * Event data that holds an int and an EpgAiring, set once in the constructor and exposed read-only
 * as P0 and P1.
 */
using System;

using Android.Runtime;

using Mobi.Valrora.Bellelin.Pxtvui.Models.Airing;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.Channel;

public class AiringClickEventArgs : global::System.EventArgs {
	int p0;

	/// <summary>
	/// Both values are stored exactly as given, with no checks.
	/// </summary>
	public AiringClickEventArgs (int p0, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring p1)
	{
		this.p0 = p0;
		this.p1 = p1;
	}

	public int P0 {
		get { return p0; }
	}
	global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring p1;

	public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.EpgAiring P1 {
		get { return p1; }
	}
}
