using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerFullScreenHelper']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerFullScreenHelper", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerFullScreenHelperInvoker")]
	public interface IPlayerFullScreenHelper : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerFullScreenHelper']/method[@name='enterFullScreen' and count(parameter)=0]"
		[Register ("enterFullScreen", "()V", "GetEnterFullScreenHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerFullScreenHelperInvoker, DrabeTec.Droid.Bindings")]
		void EnterFullScreen ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerFullScreenHelper']/method[@name='enterSmallScreen' and count(parameter)=0]"
		[Register ("enterSmallScreen", "()V", "GetEnterSmallScreenHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerFullScreenHelperInvoker, DrabeTec.Droid.Bindings")]
		void EnterSmallScreen ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerFullScreenHelper']/method[@name='isFullScreen' and count(parameter)=0]"
		bool IsFullScreen {
			// The Java method isFullScreen() is bound as a read-only property, so its registration
			// sits on the getter rather than on the property. The name "isFullScreen" and
			// signature "()Z" must match the Java interface exactly, and the handler named here is
			// looked up on the invoker type in DrabeTec.Droid.Bindings. Changing any of these, or
			// adding a setter without a matching Java method, breaks calls between the managed and
			// Java sides.
			[Register ("isFullScreen", "()Z", "GetIsFullScreenHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerFullScreenHelperInvoker, DrabeTec.Droid.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerFullScreenHelper']/method[@name='updateFullScreenControlsVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("updateFullScreenControlsVisibility", "(Z)V", "GetUpdateFullScreenControlsVisibility_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerFullScreenHelperInvoker, DrabeTec.Droid.Bindings")]
		void UpdateFullScreenControlsVisibility (bool p0);

	}
}
