/*
 * Gives the abstract GabaBinder a concrete type, so a Java GabaBinder reference with no managed
 * subclass can still be wrapped, for instance when the callbacks in GabaBinder look up a source.
 * It registers the same Java class but reports itself as the managed threshold type. Its Java
 * calls go through the methods it inherits from GabaBinder.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Kmm.Gaba.Base.Store.Binder {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store.binder']/class[@name='GabaBinder']"
	[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/store/binder/GabaBinder", DoNotGenerateAcw=true)]
	internal class GabaBinderInvoker : GabaBinder {

		public GabaBinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/base/store/binder/GabaBinder", typeof (GabaBinderInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
