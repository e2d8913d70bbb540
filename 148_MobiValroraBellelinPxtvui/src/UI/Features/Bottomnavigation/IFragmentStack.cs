using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/interface[@name='FragmentStack']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/bottomnavigation/FragmentStack", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation.IFragmentStackInvoker")]
	public interface IFragmentStack : IJavaObject, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/interface[@name='FragmentStack']/method[@name='pop' and count(parameter)=0]"
		[Register ("pop", "()V", "GetPopHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation.IFragmentStackInvoker, DrabeTec.UI.Bindings")]
		void Pop ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.bottomnavigation']/interface[@name='FragmentStack']/method[@name='push' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.Fragment'] and parameter[2][@type='java.lang.String']]"
		[Register ("push", "(Landroidx/fragment/app/Fragment;Ljava/lang/String;)V", "GetPush_Landroidx_fragment_app_Fragment_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation.IFragmentStackInvoker, DrabeTec.UI.Bindings")]
		void Push (AndroidX.Fragment.App.Fragment p0, string p1);

	}
}
