/*
 * Exposes the Java enum LogoutState and its FAILURE and SUCCESS constants to C#. Each member looks
 * up its Java field or method in the shared _members table using a key of the form
 * "name.JNI-signature". It then calls across JNI and wraps the returned local reference in a
 * managed object that takes ownership of that reference. Nothing is cached on the managed side, so
 * every property read and every method call makes a fresh JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='LogoutState']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/LogoutState", DoNotGenerateAcw=true)]
	public sealed class LogoutState : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='LogoutState']/field[@name='FAILURE']"
		[Register ("FAILURE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.LogoutState Failure {
			get {
				// The key joins the Java field name with its JNI type descriptor. It must match
				// the Java declaration exactly, or the static field lookup fails.
				const string __id = "FAILURE.Lmobi/valrora/bellelin/pxtvui/ui/features/settings/LogoutState;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read over to the
				// wrapper, so the caller has nothing to delete afterwards.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.LogoutState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='LogoutState']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.LogoutState Success {
			get {
				// This is the same lookup as Failure; only the field name in the key differs.
				const string __id = "SUCCESS.Lmobi/valrora/bellelin/pxtvui/ui/features/settings/LogoutState;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.LogoutState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI handle of this Java class. It is declared with new so that this type
		/// reports its own class rather than the one of the base enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the member table of this class, so that inherited Java.Lang.Object code
			// resolves members against LogoutState and not against Enum.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether the
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		internal LogoutState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='LogoutState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/settings/LogoutState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.LogoutState ValueOf (string name)
		{
			// The name becomes a new JNI local string. The finally block deletes it whether the
			// Java call returns normally or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/settings/LogoutState;";
				// Makes a static call to the Java valueOf with the string as its one argument. A
				// name that matches no constant makes the Java side throw, and the caller gets
				// that failure as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.LogoutState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='LogoutState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/ui/features/settings/LogoutState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.LogoutState[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/ui/features/settings/LogoutState;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array returned by values() into a managed LogoutState[] and
			// takes over the local reference to the array.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.LogoutState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.LogoutState));
		}

		/// <summary>
		/// Per-class JNI member table keyed by the Java class name. Every accessor above resolves
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/LogoutState", typeof (LogoutState));
	}
}
