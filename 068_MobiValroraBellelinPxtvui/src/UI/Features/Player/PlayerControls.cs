using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerControls']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerControls", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsInvoker")]
	public interface IPlayerControls : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerControls']/method[@name='setIsFullScreen' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIsFullScreen", "(Z)V", "GetSetIsFullScreen_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsInvoker, DrabeTec.Droid.Bindings")]
		void SetIsFullScreen (bool p0);

	}
}
