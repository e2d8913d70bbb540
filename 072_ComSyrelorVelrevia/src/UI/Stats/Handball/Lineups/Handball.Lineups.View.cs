/*
 * Exposes a sealed Java view class to C# that extends the football lineups view. It adds only a
 * Context constructor, which creates a Java object of this exact class and binds it to the
 * wrapper. Everything else is inherited from LineupsView.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.UI.Stats.Handball.Lineups {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.ui.stats.handball.lineups']/class[@name='HandballLineupsView']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/ui/stats/handball/lineups/HandballLineupsView", DoNotGenerateAcw=true)]
	public sealed class HandballLineupsView : global::Com.Syrelor.Velrevia.UI.Stats.Football.Lineups.LineupsView {
		/// <summary>
		/// Per-class lookup table. It keys the constructor lookup to this Java class instead of the
		/// football parent.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/stats/handball/lineups/HandballLineupsView", typeof (HandballLineupsView));

		/// <summary>
		/// new hides the parent's class_ref, so this class reports its own Java handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "field and/or property on a generated type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "field and/or property on a generated type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "field and/or property on a generated type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an already existing Java object. It creates nothing on the Java side.
		/// </summary>
		internal HandballLineupsView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The parent is chained with IntPtr.Zero and creates no Java object. This constructor
		/// builds the only one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe HandballLineupsView (global::Android.Content.Context? context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already attached, so a wrapper never gets two.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context travels to the Java constructor as a Java null.
				__args [0] = new JniArgumentValue ((context is null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Sealed class, so GetType() always yields this type and the Java object is
				// created from this Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// This wrapper takes over the new local reference as its handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// The context is held alive until construction completes on the Java side.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
