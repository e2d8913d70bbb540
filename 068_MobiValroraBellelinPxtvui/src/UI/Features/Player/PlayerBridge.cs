using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Same interface as in IPlayerBridge.cs (its Register attribute and all eight members stand there, beside its invoker); this part adds IJavaObject and IDisposable.
	public partial interface IPlayerBridge : IJavaObject, IDisposable
	{
	}
}
