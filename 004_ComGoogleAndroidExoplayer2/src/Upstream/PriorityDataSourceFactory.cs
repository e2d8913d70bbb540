/*
 * Exposes the Java PriorityDataSourceFactory to C# as a managed peer that implements
 * IDataSource.IFactory. The constructor creates the Java factory from an upstream factory, a task
 * manager and a priority, using the same JNI create-then-finish steps as PriorityDataSource.
 * CreateDataSource asks the Java factory for a new PriorityDataSource and wraps the returned
 * handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Upstream {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/PriorityDataSourceFactory", DoNotGenerateAcw=true)]
	public sealed class PriorityDataSourceFactory : Java.Lang.Object, IDataSource.IFactory {

		/// <summary>
		/// JNI handle of the Java class, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// All instances share the static _members for resolving their Java methods.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CQ1003:ProtectedMemberNeverInvoked", Justification = "We don't know about subclasses.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1003:ProtectedMemberNeverInvoked",
			Justification = "We don't know about subclasses.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java factory reference, with transfer deciding ownership of that
		/// reference.
		/// </summary>
		internal PriorityDataSourceFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='PriorityDataSourceFactory']/constructor[@name='PriorityDataSourceFactory' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSource.Factory'] and parameter[2][@type='com.google.android.exoplayer2.util.PriorityTaskManager'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/util/PriorityTaskManager;I)V", "")]
		public unsafe PriorityDataSourceFactory (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource.IFactory upstreamFactory, global::Com.Google.Android.Exoplayer2.Util.PriorityTaskManager priorityTaskManager, int priority)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this peer, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A null upstreamFactory or task manager is passed to Java as null. The priority
				// is passed as a plain int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				 __args [0] = new JniArgumentValue ((upstreamFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) upstreamFactory).Handle);
				__args [1] = new JniArgumentValue ((priorityTaskManager == null) ? IntPtr.Zero : priorityTaskManager.Handle);
				__args [2] = new JniArgumentValue (priority);
				// The Java object is created first and its local reference is owned through
				// SetHandle. FinishCreateInstance then completes construction with the same
				// signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/util/PriorityTaskManager;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/util/PriorityTaskManager;I)V", this, __args);
			} finally {
				// Keeps the argument wrappers, and with them their handles, alive until the JNI
				// call is over.
				global::System.GC.KeepAlive (upstreamFactory);
				global::System.GC.KeepAlive (priorityTaskManager);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='PriorityDataSourceFactory']/method[@name='createDataSource' and count(parameter)=0]"
		[Register ("createDataSource", "()Lcom/google/android/exoplayer2/upstream/PriorityDataSource;", "")]
		public unsafe global::Com.Google.Android.Exoplayer2.Upstream.PriorityDataSource CreateDataSource ()
		{
			// The signature names PriorityDataSource as the return type, which lets the result be
			// wrapped as that class rather than the interface.
			const string __id = "createDataSource.()Lcom/google/android/exoplayer2/upstream/PriorityDataSource;";
			try {
				// The trailing ! only silences the nullable warning. A null Java result would
				// still come back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.PriorityDataSource> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Binds this type to its Java class name for every member call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/upstream/PriorityDataSourceFactory", typeof (PriorityDataSourceFactory));
	}
}
