/*
 * Exposes the single Java coil/request/NullRequestData object to managed code. The constructor is
 * internal and only wraps an existing reference, so managed callers reach the object through
 * Instance, which reads the Java static field on each access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Request {
	[global::Android.Runtime.Register ("coil/request/NullRequestData", DoNotGenerateAcw=true)]
	public sealed class NullRequestData : global::Java.Lang.Object {

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "making imhotep not sad")]
		internal NullRequestData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "making imhotep not sad")]
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The class and its INSTANCE field are both resolved through this table, keyed by the
		/// exact Java class name.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("coil/request/NullRequestData", typeof (NullRequestData));

		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Coil.Request.NullRequestData Instance {
			get {
				const string __id = "INSTANCE.Lcoil/request/NullRequestData;";
				// The static field is read on every access rather than cached, so each use of
				// Instance is a JNI call that yields a new local reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets the wrapper own and release that local reference.
				return global::Java.Lang.Object.GetObject<global::Coil.Request.NullRequestData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
