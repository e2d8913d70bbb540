/*
 * Wraps the Java class TimestampLastSentTransform as a sealed C# subclass of ManagedTransform. Its
 * public constructor creates the Java object from an Android Context, which is passed over JNI as
 * a handle.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Infinity {
	[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/infinity/TimestampLastSentTransform", DoNotGenerateAcw=true)]
	public sealed partial class TimestampLastSentTransform : global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform {
		/// <summary>
		/// Hides the base class_ref with this class's Java handle, read from _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Members from Java.Lang.Object can never be trimmed because in partial classes the generator could add a reference to Object.Finalize().")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2055:Either the type on which the MakeGenericType is called can't be statically determined, or the type parameters to be used for generic arguments can't be statically determined.", Justification = "Java API HierarchyAware")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points lookups for this type at the Java TimestampLastSentTransform class.
			get { return _members; }
		}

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
		/// Internal constructor that wraps an existing Java object. Because it is internal and the
		/// class is sealed, code outside the assembly can only obtain a new instance through the
		/// Context constructor.
		/// </summary>
		internal TimestampLastSentTransform (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for the Java class
		/// com/zentemex/zenrotra/lib6/infinity/TimestampLastSentTransform.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/zentemex/zenrotra/lib6/infinity/TimestampLastSentTransform", typeof (TimestampLastSentTransform));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Members from Java.Lang.Object can never be trimmed because in partial classes the generator could add a reference to Object.Finalize().")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057:Unrecognized value passed to the parameter 'type' of method 'System.Type.GetType(String)'. It's not possible to guarantee the availability of the target type.", Justification = "Java.Interop.TypeManager.GetJavaPeer is safe")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TimestampLastSentTransform (global::Android.Content.Context? context) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context becomes IntPtr.Zero, so the Java constructor receives null;
				// otherwise the Context wrapper's JNI handle is passed. The signature
				// "(Landroid/content/Context;)V" is one android.content.Context parameter with a
				// void result.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Because the class is sealed, the runtime type is always
				// TimestampLastSentTransform, so this creates an instance of the bound Java class
				// itself.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until the JNI calls above have returned, so
				// it cannot be finalized, and its reference released, after its handle was read
				// but while Java still uses it; the finally block makes this hold when creation
				// throws.
				global::System.GC.KeepAlive (context);
			}
		}
	}
}
