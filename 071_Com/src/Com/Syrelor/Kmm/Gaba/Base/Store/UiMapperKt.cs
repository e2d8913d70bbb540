/*
 * Wraps a Java class named UiMapperKt and declares only the JNI plumbing: the per-type member
 * table, the class handle and a constructor that takes a handle. With these the runtime can bind
 * Java instances of the class to this managed type. The class exposes no callable methods of its
 * own here.
 */
#pragma warning disable 1591

using System;

namespace Com.Syrelor.Kmm.Gaba.Base.Store {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.kmm.gaba.base.store']/class[@name='UiMapperKt']"
	[global::Android.Runtime.Register ("com/syrelor/kmm/gaba/base/store/UiMapperKt", DoNotGenerateAcw=true)]
	public sealed partial class UiMapperKt : global::Java.Lang.Object {
		/// <summary>
		/// The class handle resolved by _members; ThresholdClass returns the same value.
		/// </summary>
		internal static new nint class_ref {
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
		/// Internal, so instances come only from Java handles, and the runtime creates them with
		/// the given ownership mode.
		/// </summary>
		internal UiMapperKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Ties the JNI class path to this managed type; class_ref and both threshold properties
		/// read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/syrelor/kmm/gaba/base/store/UiMapperKt", typeof (UiMapperKt));
	}
}

#pragma warning restore 1591
