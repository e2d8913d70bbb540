using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerControlsListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerControlsListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListenerInvoker")]
	public interface IPlayerControlsListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerControlsListener']/method[@name='onFullScreenStateChangeRequested' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onFullScreenStateChangeRequested", "(Z)V", "GetOnFullScreenStateChangeRequested_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnFullScreenStateChangeRequested (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerControlsListener']/method[@name='onPauseClicked' and count(parameter)=0]"
		[Register ("onPauseClicked", "()V", "GetOnPauseClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnPauseClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerControlsListener']/method[@name='onPlayClicked' and count(parameter)=0]"
		[Register ("onPlayClicked", "()V", "GetOnPlayClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnPlayClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerControlsListener']/method[@name='onScrubbingStarted' and count(parameter)=0]"
		[Register ("onScrubbingStarted", "()V", "GetOnScrubbingStartedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnScrubbingStarted ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerControlsListener']/method[@name='onScrubbingStopped' and count(parameter)=0]"
		[Register ("onScrubbingStopped", "()V", "GetOnScrubbingStoppedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnScrubbingStopped ();

	}
}
