/*
 * Exposes the Java class CellKt to managed code as a peer type with no callable members of its
 * own; the only constructor is internal, so managed code can wrap an existing Java reference of
 * this class but cannot create a new one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lanlelix.Compositeadapter.Cell {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanlelix.compositeadapter.cell']/class[@name='CellKt']"
	[global::Android.Runtime.Register ("com/lanlelix/compositeadapter/cell/CellKt", DoNotGenerateAcw=true)]
	public sealed class CellKt : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Used by the runtime when a Java reference of this class must be wrapped; transfer says
		/// whether this wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		internal CellKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Ties this type to its JNI class name; class_ref, ThresholdClass and ThresholdType all
		/// read from this one static instance.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/lanlelix/compositeadapter/cell/CellKt", typeof (CellKt));
	}
}
