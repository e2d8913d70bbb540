/*
 * Concrete subclass of the abstract LifecycleInput that lets a Java LifecycleInput reference be
 * wrapped as a managed object. It adds no behaviour and passes the handle and ownership straight
 * to the base constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Kmm.Gaba.Base.Feature.Lifecycle {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.feature.lifecycle']/class[@name='LifecycleInput']"
	[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleInput", DoNotGenerateAcw=true)]
	internal class LifecycleInputInvoker : LifecycleInput {

		public LifecycleInputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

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

		/// <summary>
		/// Names the same Java class as the base but this type as the managed peer, so
		/// ThresholdType reports LifecycleInputInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/kmm/gaba/base/feature/lifecycle/LifecycleInput", typeof (LifecycleInputInvoker));

	}
}
