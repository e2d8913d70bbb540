using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup
{
	// Same interface as in BannerClickListener.cs (its Register attribute and both members stand there); this part adds IDisposable.
	public partial interface IBannerClickListener : IJavaObject, IDisposable
	{
	}
}
