/*
 * Binds a Java class to .NET with only its JNI lookup table and the constructor that wraps an
 * existing Java object. No public constructor or methods are exposed, so a wrapper can only be
 * obtained from an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.DI.Stats {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.di.stats']/class[@name='StatsComponentContainerKt']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/di/stats/StatsComponentContainerKt", DoNotGenerateAcw=true)]
	public sealed class StatsComponentContainerKt : global::Java.Lang.Object {
		/// <summary>
		/// Static lookup table for the bound Java class, shared by every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/di/stats/StatsComponentContainerKt", typeof (StatsComponentContainerKt));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class as its own threshold to the Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor: it wraps a Java reference, and transfer decides whether the handle
		/// is adopted or only borrowed.
		/// </summary>
		internal StatsComponentContainerKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
