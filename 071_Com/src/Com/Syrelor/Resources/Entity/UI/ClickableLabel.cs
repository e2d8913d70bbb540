/*
 * Managed peer for the Java class com/syrelor/resources/entity/ui/ClickableLabel, which pairs a
 * Label with a ClickHandler. Every member forwards to Java through the static _members table,
 * which caches JNI method lookups by name-and-signature string. The public constructor creates the
 * Java instance and takes ownership of it. The getters, Copy and PerformClick then call Java
 * methods non-virtually on that handle and wrap any returned local reference as a managed object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Resources.Entity.UI {
	[global::Android.Runtime.Register ("com/syrelor/resources/entity/ui/ClickableLabel", DoNotGenerateAcw=true)]
	public sealed class ClickableLabel : global::Java.Lang.Object {
		/// <summary>
		/// Exposes the JNI class handle held by _members, so it depends on _members having been
		/// initialized by the static field initializer.
		/// </summary>
		internal static new nint class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing JNI reference rather than creating a Java object; transfer decides
		/// whether this peer takes ownership of that reference.
		/// </summary>
		internal ClickableLabel (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/util/ClickHandler;)V", "")]
		public unsafe ClickableLabel (global::Com.Syrelor.Resources.Entity.UI.Label label, global::Com.Syrelor.Resources.Entity.Util.ClickHandler clickHandler)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, return early so that a second Java instance is never
			// created for this peer.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null managed argument is passed as a zero handle, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((label == null) ? IntPtr.Zero : ((global::Java.Lang.Object) label).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((clickHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clickHandler).Handle);
				// Creation happens in two steps: allocate the Java object for this runtime type,
				// adopt the local reference, then run the Java constructor, so the peer owns the
				// object before the constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/util/ClickHandler;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/util/ClickHandler;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI call returns, so their Java
				// references stay valid while Java reads them.
				global::System.GC.KeepAlive (label);
				global::System.GC.KeepAlive (clickHandler);
			}
		}

		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Label {
			[global::Android.Runtime.Register ("getLabel", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				// Calls Java getLabel non-virtually and wraps the returned local reference, taking
				// ownership of it.
				const string __id = "getLabel.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("component1", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Component1 ()
		{
			// Follows the same call-and-wrap path as the Label getter, but invokes component1.
			const string __id = "component1.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[global::Android.Runtime.Register ("copy", "(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/util/ClickHandler;)Lcom/syrelor/resources/entity/ui/ClickableLabel;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.ClickableLabel Copy (global::Com.Syrelor.Resources.Entity.UI.Label label, global::Com.Syrelor.Resources.Entity.Util.ClickHandler clickHandler)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((label == null) ? IntPtr.Zero : ((global::Java.Lang.Object) label).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((clickHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clickHandler).Handle);
				// The Java copy method receives the new label and handler and returns a
				// ClickableLabel, which is wrapped as a managed peer.
				const string __id = "copy.(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/util/ClickHandler;)Lcom/syrelor/resources/entity/ui/ClickableLabel;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.UI.ClickableLabel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (label);
				global::System.GC.KeepAlive (clickHandler);
			}
		}

		[global::Android.Runtime.Register ("performClick", "()V", "")]
		public unsafe void PerformClick ()
		{
			const string __id = "performClick.()V";
			// Runs Java performClick on this instance; whatever the click does happens on the Java
			// side.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Binds the JNI class name to this managed type; every __id string above is resolved
		/// against this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/resources/entity/ui/ClickableLabel", typeof (ClickableLabel));
	}
}
