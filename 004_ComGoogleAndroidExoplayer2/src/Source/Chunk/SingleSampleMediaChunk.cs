/*
 * Exposes the Java SingleSampleMediaChunk class from the ExoPlayer library to C# as a thin wrapper
 * over a Java object. The static _members table ties the Java class name to this managed type. The
 * public constructor builds the Java object through JNI, and every property and method forwards to
 * the Java method with the matching name and signature. The wrapper holds no chunk state itself:
 * load status, cancelling and loading all live on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Source.Chunk {
	
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/chunk/SingleSampleMediaChunk", DoNotGenerateAcw=true)]
	public sealed class SingleSampleMediaChunk : global::Com.Google.Android.Exoplayer2.Source.Chunk.BaseMediaChunk {
		/// <summary>
		/// The JNI handle of the Java class, as looked up through _members.
		/// </summary>
		internal new static nint class_ref {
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
		/// Wraps an existing Java reference instead of creating a new object; transfer decides
		/// whether this wrapper takes ownership of that handle.
		/// </summary>
		internal SingleSampleMediaChunk (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every lookup below resolves Java members by the name and signature strings through this
		/// table, so those strings must match the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/android/exoplayer2/source/chunk/SingleSampleMediaChunk", typeof (global::Com.Google.Android.Exoplayer2.Source.Chunk.SingleSampleMediaChunk));
		
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/upstream/DataSpec;Lcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJILcom/google/android/exoplayer2/Format;Landroid/net/Uri;)V", "")]
		public unsafe SingleSampleMediaChunk (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource? dataSource, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? dataSpec, global::Com.Google.Android.Exoplayer2.Format? trackFormat, int trackSelectionReason, global::Java.Lang.Object? trackSelectionData, long startTimeUs, long endTimeUs, long chunkIndex, int trackType, global::Com.Google.Android.Exoplayer2.Format? sampleFormat, global::Android.Net.Uri? sourceUri)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given a zero handle, so Handle is normally unset here; if a
			// Java object is already attached, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue ((dataSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSource).Handle);
				__args [1] = new JniArgumentValue ((dataSpec == null) ? IntPtr.Zero : dataSpec.Handle);
				__args [2] = new JniArgumentValue ((trackFormat == null) ? IntPtr.Zero : trackFormat.Handle);
				__args [3] = new JniArgumentValue (trackSelectionReason);
				__args [4] = new JniArgumentValue ((trackSelectionData == null) ? IntPtr.Zero : trackSelectionData.Handle);
				__args [5] = new JniArgumentValue (startTimeUs);
				__args [6] = new JniArgumentValue (endTimeUs);
				__args [7] = new JniArgumentValue (chunkIndex);
				__args [8] = new JniArgumentValue (trackType);
				__args [9] = new JniArgumentValue ((sampleFormat == null) ? IntPtr.Zero : sampleFormat.Handle);
				__args [10] = new JniArgumentValue ((sourceUri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceUri).Handle);
				// SetHandle takes over the local reference returned by StartCreateInstance before
				// FinishCreateInstance is called with the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/upstream/DataSpec;Lcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJILcom/google/android/exoplayer2/Format;Landroid/net/Uri;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/upstream/DataSpec;Lcom/google/android/exoplayer2/Format;ILjava/lang/Object;JJJILcom/google/android/exoplayer2/Format;Landroid/net/Uri;)V", this, __args);
			} finally {
				// The arguments hold only raw handles, so these calls keep the managed wrappers
				// reachable until the JNI calls return; otherwise one could be collected and its
				// handle released mid-call.
				global::System.GC.KeepAlive (dataSource);
				global::System.GC.KeepAlive (dataSpec);
				global::System.GC.KeepAlive (trackFormat);
				global::System.GC.KeepAlive (trackSelectionData);
				global::System.GC.KeepAlive (sampleFormat);
				global::System.GC.KeepAlive (sourceUri);
			}
		}
		
		public override unsafe bool IsLoadCompleted {
			[global::Android.Runtime.RegisterAttribute ("isLoadCompleted", "()Z", "")]
			get {
				// Calls Java's isLoadCompleted on this object's Java instance and returns its
				// result.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isLoadCompleted.()Z", this, null);
			}
		}
		
		[global::Android.Runtime.RegisterAttribute ("cancelLoad", "()V", "")]
		public override unsafe void CancelLoad ()
		{
			// Forwards to Java's cancelLoad; nothing is tracked on the managed side.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("cancelLoad.()V", this, null);
		}

		[global::Android.Runtime.RegisterAttribute ("load", "()V", "")]
		public override unsafe void Load ()
		{
			// Forwards to Java's load, which runs on the calling thread until the Java method
			// returns.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("load.()V", this, null);
		}

	}
}
