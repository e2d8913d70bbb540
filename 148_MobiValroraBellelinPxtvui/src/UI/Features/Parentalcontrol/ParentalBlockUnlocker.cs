/*
 * Binds a Java parental-block unlocker so managed code can call Java instances and managed types
 * can implement it. The Register attribute ties the interface to its Java type and names an
 * Invoker that forwards calls on Java-created objects. Each member's attribute gives the Java
 * method name and the JNI signature used for dispatch. UnlockParentalBlock is void, so the call
 * itself returns nothing to the caller.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol;

// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.parentalcontrol']/interface[@name='ParentalBlockUnlocker']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/parentalcontrol/ParentalBlockUnlocker", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlockerInvoker")]
public partial interface IParentalBlockUnlocker : IJavaObject, IDisposable {
	/// <summary>
	/// Bound from getParentalBlockSuccessfullyUnlocked. Its JNI return type is a raw LiveData, so
	/// the element type is lost and observed values arrive as Java objects that must be cast. The
	/// nullable annotation allows a null result.
	/// </summary>
	global::AndroidX.Lifecycle.LiveData? ParentalBlockSuccessfullyUnlocked {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.parentalcontrol']/interface[@name='ParentalBlockUnlocker']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlockerInvoker, DrabeTec.UI.Bindings")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.parentalcontrol']/interface[@name='ParentalBlockUnlocker']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlockerInvoker, DrabeTec.UI.Bindings")]
	unsafe void UnlockParentalBlock (string pin);

}
