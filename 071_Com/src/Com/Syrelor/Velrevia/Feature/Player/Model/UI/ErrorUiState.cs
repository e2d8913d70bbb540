/*
 * Wraps a Java object that carries a Label, an ImageKMM and two ButtonKMM values, giving C# code
 * read access to them and a way to ask Java for a modified copy. All members resolve their Java
 * method through the shared static _members table by name plus JNI signature, then call it
 * non-virtually on the wrapped instance. Each object result is a local JNI reference that
 * GetObject wraps and takes over. The two buttons share one type, so only the Java method called
 * tells them apart, in the getters, the componentN methods and the argument order of Copy alike.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Player.Model.UI
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ErrorUiState']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/ErrorUiState", DoNotGenerateAcw=true)]
	public sealed class ErrorUiState : global::Java.Lang.Object {
		/// <summary>
		/// Static read of the class handle from _members, usable without an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the Java.Lang.Object base at this class's member table, so calls made through
			// the base resolve against ErrorUiState.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Supplies the base with this class's own Java handle; since it comes from _members,
			// it cannot drift from the registered class name.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type matching the Java class above, also taken from _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Builds a wrapper around an existing Java reference; transfer decides whether the wrapper
		/// owns it. Being internal, it gives C# callers no way to create an instance from scratch.
		/// </summary>
		internal ErrorUiState (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The one table for every ErrorUiState; its JNI class name must equal the name in the
		/// Register attribute, since all lookups target the class named here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/ErrorUiState", typeof (ErrorUiState));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ErrorUiState']/method[@name='getCancelButton' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.UI.ButtonKMM CancelButton {
			[global::Android.Runtime.Register ("getCancelButton", "()Lcom/syrelor/resources/entity/ui/ButtonKMM;", "")]
			get {
				// Name and signature joined by a dot form the lookup key; if it stops matching the
				// Register attribute, the lookup no longer reaches getCancelButton.
				const string __id = "getCancelButton.()Lcom/syrelor/resources/entity/ui/ButtonKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The local reference from Java moves into the returned wrapper under
				// TransferLocalRef, so this getter releases nothing itself.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.ButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ErrorUiState']/method[@name='getErrorIcon' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM ErrorIcon {
			[global::Android.Runtime.Register ("getErrorIcon", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
			get {
				const string __id = "getErrorIcon.()Lcom/syrelor/resources/entity/ImageKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same pattern as the button getters, but with an ImageKMM signature, so the
				// wrapper type must match what getErrorIcon returns.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ErrorUiState']/method[@name='getRetryButton' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.UI.ButtonKMM RetryButton {
			[global::Android.Runtime.Register ("getRetryButton", "()Lcom/syrelor/resources/entity/ui/ButtonKMM;", "")]
			get {
				// Returns the same ButtonKMM type as CancelButton; only the Java method name in
				// this key selects the retry button instead.
				const string __id = "getRetryButton.()Lcom/syrelor/resources/entity/ui/ButtonKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.ButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ErrorUiState']/method[@name='getText' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Text {
			[global::Android.Runtime.Register ("getText", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getText.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Calls getText on this class, which is resolved separately from the getText in
				// other state classes because _members is bound to ErrorUiState.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ErrorUiState']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Component1 ()
		{
			// Calls component1 directly; its Label type matches the first parameter of Copy, and
			// component2 to component4 match the rest in order.
			const string __id = "component1.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ErrorUiState']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM Component2 ()
		{
			const string __id = "component2.()Lcom/syrelor/resources/entity/ImageKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ErrorUiState']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Lcom/syrelor/resources/entity/ui/ButtonKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.ButtonKMM Component3 ()
		{
			// Component3 and Component4 both return ButtonKMM, matching Copy's retryButton and
			// cancelButton parameters in that order.
			const string __id = "component3.()Lcom/syrelor/resources/entity/ui/ButtonKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.ButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ErrorUiState']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Lcom/syrelor/resources/entity/ui/ButtonKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.ButtonKMM Component4 ()
		{
			const string __id = "component4.()Lcom/syrelor/resources/entity/ui/ButtonKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.ButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='ErrorUiState']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='com.syrelor.resources.entity.ui.Label'] and parameter[2][@type='com.syrelor.resources.entity.ImageKMM'] and parameter[3][@type='com.syrelor.resources.entity.ui.ButtonKMM'] and parameter[4][@type='com.syrelor.resources.entity.ui.ButtonKMM']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/resources/entity/ui/ButtonKMM;Lcom/syrelor/resources/entity/ui/ButtonKMM;)Lcom/syrelor/velrevia/feature/player/model/ui/ErrorUiState;", "")]
		public unsafe ErrorUiState Copy (global::Com.Syrelor.Resources.Entity.UI.Label text, global::Com.Syrelor.Resources.Entity.ImageKMM errorIcon, global::Com.Syrelor.Resources.Entity.UI.ButtonKMM retryButton, global::Com.Syrelor.Resources.Entity.UI.ButtonKMM cancelButton)
		{
			// Signature order: Label, ImageKMM, then ButtonKMM twice, returning an ErrorUiState;
			// the slots below fill the same order.
			const string __id = "copy.(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/resources/entity/ui/ButtonKMM;Lcom/syrelor/resources/entity/ui/ButtonKMM;)Lcom/syrelor/velrevia/feature/player/model/ui/ErrorUiState;";
			try {
				// Four argument slots allocated on the stack, one per Java parameter, freed when
				// the method returns.
				var __args = stackalloc JniArgumentValue [4];
				// A null argument becomes IntPtr.Zero and reaches Java as null; a non-null one
				// passes the wrapper's raw handle.
				__args [0] = new JniArgumentValue ((text == null) ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
				__args [1] = new JniArgumentValue ((errorIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorIcon).Handle);
				// retryButton and cancelButton have the same type, so swapping them compiles
				// cleanly but places each button in the other's slot.
				__args [2] = new JniArgumentValue ((retryButton == null) ? IntPtr.Zero : ((global::Java.Lang.Object) retryButton).Handle);
				__args [3] = new JniArgumentValue ((cancelButton == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancelButton).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the instance Java returns, taking over its local reference.
				return global::Java.Lang.Object.GetObject<ErrorUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each KeepAlive holds an argument wrapper alive until after the Java call, so its
				// raw handle is not released in mid-call, even when the call throws.
				global::System.GC.KeepAlive (text);
				global::System.GC.KeepAlive (errorIcon);
				global::System.GC.KeepAlive (retryButton);
				global::System.GC.KeepAlive (cancelButton);
			}
		}

	}
}
