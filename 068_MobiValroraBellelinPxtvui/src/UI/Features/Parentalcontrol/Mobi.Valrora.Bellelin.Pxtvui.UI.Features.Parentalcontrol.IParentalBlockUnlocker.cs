/*
 * Binds a Java interface for lifting a parental-control block. UnlockParentalBlock takes a PIN
 * string, and ParentalBlockSuccessfullyUnlocked exposes the outcome as LiveData. The unlock method
 * returns void, so a caller learns the outcome only by observing the LiveData, not from the call
 * itself.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.parentalcontrol']/interface[@name='ParentalBlockUnlocker']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/parentalcontrol/ParentalBlockUnlocker", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlockerInvoker")]
	public interface IParentalBlockUnlocker : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.parentalcontrol']/interface[@name='ParentalBlockUnlocker']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
		AndroidX.Lifecycle.LiveData? ParentalBlockSuccessfullyUnlocked {
			// The signature ()L…/LiveData; means no arguments and an object return. The LiveData
			// type has no element type in C#, so observed values arrive as Java objects that must
			// be cast.
			[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlockerInvoker, DrabeTec.Droid.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.parentalcontrol']/interface[@name='ParentalBlockUnlocker']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlockerInvoker, DrabeTec.Droid.Bindings")]
		void UnlockParentalBlock (string? pin);
	}
}
