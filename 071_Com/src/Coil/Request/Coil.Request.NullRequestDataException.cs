/*
 * Lets managed code create the Java exception coil/request/NullRequestDataException and handle it
 * as a Java.Lang.RuntimeException. The public constructor makes a fresh Java object through JNI.
 * The internal constructor wraps a reference the runtime already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Request {
	[global::Android.Runtime.Register ("coil/request/NullRequestDataException", DoNotGenerateAcw=true)]
	public sealed class NullRequestDataException : global::Java.Lang.RuntimeException {

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "making imhotep not sad")]
		internal NullRequestDataException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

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
		/// The constructor is looked up through this table, so the class name must match the Java
		/// class exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("coil/request/NullRequestDataException", typeof (NullRequestDataException));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NullRequestDataException ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side is building this object, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument signature needs no argument array, hence null; GetType() picks which
			// Java class is instantiated.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper must own the new local reference before FinishCreateInstance calls the
			// Java constructor on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
