/*
 * Declares the callback contract that the remove-recording dialog passes to Java: one void method
 * taking a single boolean. The interface's Register attribute names the invoker that wraps Java
 * implementations. The method's attribute names the handler that routes Java calls into a managed
 * implementation.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs {
	public partial class ConfirmRemoveCurrentRecordingDialog : global::Java.Lang.Object {
		// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.dialogs']/class[@name='ConfirmRemoveCurrentRecordingDialog']/interface[@name='ConfirmRemoveCurrentRecordingDialog.ConfirmRemoveCurrentRecordingCallback']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/ConfirmRemoveCurrentRecordingDialog$ConfirmRemoveCurrentRecordingCallback", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ConfirmRemoveCurrentRecordingDialog/IConfirmRemoveCurrentRecordingCallbackInvoker")]
		public partial interface IConfirmRemoveCurrentRecordingCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{

			/// <summary>
			/// "(Z)V" is the JNI form of one boolean parameter with a void result. It and the named
			/// handler must match the invoker's lookup and delegate.
			/// </summary>
			[global::Android.Runtime.Register ("onRemoveCurrentRecordingSelected", "(Z)V", "GetOnRemoveCurrentRecordingSelected_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ConfirmRemoveCurrentRecordingDialog/IConfirmRemoveCurrentRecordingCallbackInvoker, DrabeTec.UI.Bindings")]
			void OnRemoveCurrentRecordingSelected (bool p0);
		}
	}
}
