/*
 * Exposes a sealed Java view class to C# that extends the football latest-results view. Its only
 * own behaviour is the Context constructor, which creates a Java object of this exact class and
 * binds it to the wrapper. Every other member, including any binding or initialization methods,
 * comes from LatestResultsView.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.UI.Stats.Handball.Latestresult {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.ui.stats.handball.latestresult']/class[@name='HandballLatestResultsView']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/ui/stats/handball/latestresult/HandballLatestResultsView", DoNotGenerateAcw=true)]
	public sealed class HandballLatestResultsView : global::Com.Syrelor.Velrevia.UI.Stats.Football.Latestresult.LatestResultsView {
		/// <summary>
		/// Lookup table bound to this Java class. Construction therefore targets this class rather
		/// than the football parent.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/stats/handball/latestresult/HandballLatestResultsView", typeof (HandballLatestResultsView));

		/// <summary>
		/// Hides the parent's class_ref, so callers get this class's Java handle.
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
		/// Wraps an existing Java reference of this class, and no Java constructor runs.
		/// </summary>
		internal HandballLatestResultsView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Chaining the parent with a zero handle stops the parent from creating a Java object, so
		/// only this constructor creates one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe HandballLatestResultsView (global::Android.Content.Context? context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already being set means nothing more needs to be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context is null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The class is sealed, so GetType() is always this type, and the Java class
				// created is the one named in _members.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The wrapper owns the new reference before the Java constructor finishes, so any
				// callback during construction finds it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
