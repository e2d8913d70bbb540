using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Drm
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.drm']/interface[@name='AsyncTaskResult']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/drm/AsyncTaskResult", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Drm.IAsyncTaskResultInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IAsyncTaskResult : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.drm']/interface[@name='AsyncTaskResult']/method[@name='setResult' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("setResult", "(Ljava/lang/Object;)V", "GetSetResult_Ljava_lang_Object_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Drm.IAsyncTaskResultInvoker, DrabeTec.Droid.Bindings")]
		void SetResult (global::Java.Lang.Object p0);

	}
}
