/*
 * Declares the callback contract the dialog hands to Java: a single method that takes no arguments
 * and returns void. The Register attribute on the interface names the invoker used to wrap Java
 * implementations. The attribute on the method names the handler that routes Java calls to managed
 * implementations.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs {
	public sealed partial class ChromecastNotSupportedDialog : global::Java.Lang.Object {
		// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='ChromecastNotSupportedDialog']/interface[@name='ChromecastNotSupportedDialog.DisconnectChromecastNotSupportedCallback']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/ChromecastNotSupportedDialog$DisconnectChromecastNotSupportedCallback", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ChromecastNotSupportedDialog/IDisconnectChromecastNotSupportedCallbackInvoker")]
		public partial interface IDisconnectChromecastNotSupportedCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{

			/// <summary>
			/// The third argument names the handler method and the type that holds it. It must stay
			/// in step with the invoker, or calls from Java cannot be bound.
			/// </summary>
			[global::Android.Runtime.Register ("onDisconnectChromecastNotSupportedSelected", "()V", "GetOnDisconnectChromecastNotSupportedSelectedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ChromecastNotSupportedDialog/IDisconnectChromecastNotSupportedCallbackInvoker, DrabeTec.UI.Bindings")]
			void OnDisconnectChromecastNotSupportedSelected ();
		}
	}
}
