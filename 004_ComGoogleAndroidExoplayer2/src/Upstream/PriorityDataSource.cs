/*
 * Exposes the Java PriorityDataSource to C# as a managed peer. Each public member packs its
 * arguments into JNI values, calls the Java method by name and signature through the static
 * _members, and converts the result back into managed objects. A peer either adopts an existing
 * Java reference or creates its own Java object from an upstream source, a task manager and a
 * priority. The four transfer events share one lazily created listener implementor, which is
 * registered on the Java side through AddTransferListener. Read copies the caller's buffer into a
 * Java array and back, so the caller sees the bytes the Java side wrote.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Upstream {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/PriorityDataSource", DoNotGenerateAcw=true)]
	public sealed class PriorityDataSource : Java.Lang.Object, IDataSource {

		/// <summary>
		/// JNI handle of the Java class, resolved through _members rather than looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every instance returns the same static _members, so all instances resolve their Java
			// methods through one shared object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CQ1003:ProtectedMemberNeverInvoked", Justification = "We don't know about subclasses.")]
		protected override IntPtr ThresholdClass {
			// Reports this type's own Java class, taken from _members, as the class handle for the
			// base class's JNI calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1003:ProtectedMemberNeverInvoked",
			Justification = "We don't know about subclasses.")]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass, also read from _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether this peer
		/// takes over the JNI reference or leaves it with the caller.
		/// </summary>
		internal PriorityDataSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='PriorityDataSource']/constructor[@name='PriorityDataSource' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSource'] and parameter[2][@type='com.google.android.exoplayer2.util.PriorityTaskManager'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/util/PriorityTaskManager;I)V", "")]
		public unsafe PriorityDataSource (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource upstream, global::Com.Google.Android.Exoplayer2.Util.PriorityTaskManager priorityTaskManager, int priority)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is non-zero only if a Java
			// object is already attached to this peer. Returning here keeps that object instead of
			// creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three argument slots are allocated on the stack, matching the three parameters
				// of the constructor signature. A null upstream or task manager is passed as
				// IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				 __args [0] = new JniArgumentValue ((upstream == null) ? IntPtr.Zero : ((global::Java.Lang.Object) upstream).Handle);
				__args [1] = new JniArgumentValue ((priorityTaskManager == null) ? IntPtr.Zero : priorityTaskManager.Handle);
				__args [2] = new JniArgumentValue (priority);
				// StartCreateInstance creates the Java object and SetHandle makes this peer own
				// its local reference. FinishCreateInstance then completes construction with the
				// same signature and arguments, so it must come after SetHandle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/util/PriorityTaskManager;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/util/PriorityTaskManager;I)V", this, __args);
			} finally {
				// The JNI call above used the raw handles of these wrappers. Keeping the wrappers
				// alive until here stops them from being collected while their handles are still
				// in use.
				global::System.GC.KeepAlive (upstream);
				global::System.GC.KeepAlive (priorityTaskManager);
			}
		}

		/// <summary>
		/// Weak reference to the one listener implementor shared by all four transfer events.
		/// Because it is weak, the event wiring by itself does not keep the implementor alive.
		/// </summary>
		WeakReference? weak_implementor_AddTransferListener;

		/// <summary>
		/// EventHelper calls this only when the weak reference holds no live implementor. It then
		/// registers the new implementor on the Java side through AddTransferListener.
		/// </summary>
		ITransferListenerImplementor __CreateITransferListenerImplementor ()
		{
			return new ITransferListenerImplementor (this);
		}

		// event ITransferListenerImplementor.BytesTransferred

		public event EventHandler<BytesTransferredEventArgs> BytesTransferred {
			// The first handler added to any transfer event creates the implementor and registers
			// it with Java. Later additions only attach the delegate to the existing implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListenerImplementor>(
						ref weak_implementor_AddTransferListener,
						__CreateITransferListenerImplementor,
						AddTransferListener,
						(__h) => __h.OnBytesTransferredHandler += value);
			}
			// Detaches the delegate. When ITransferListenerImplementor.__IsEmpty reports the
			// implementor empty, EventHelper calls the unregister delegate, and that delegate
			// throws NotSupportedException instead of removing the Java listener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListenerImplementor> (
						ref weak_implementor_AddTransferListener,
						global::Com.Google.Android.Exoplayer2.Upstream.ITransferListenerImplementor.__IsEmpty,
						__v => throw new global::System.NotSupportedException ("Cannot unregister from Com.Google.Android.Exoplayer2.Upstream.ITransferListener.AddTransferListener"),
						(__h) => __h.OnBytesTransferredHandler -= value);
			}
		}

		// event ITransferListenerImplementor.TransferEnd

		public event EventHandler<TransferEndEventArgs> TransferEnd {
			// Same path as BytesTransferred, using the implementor's OnTransferEndHandler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListenerImplementor>(
						ref weak_implementor_AddTransferListener,
						__CreateITransferListenerImplementor,
						AddTransferListener,
						(__h) => __h.OnTransferEndHandler += value);
			}
			// Removal follows the same rule as BytesTransferred: emptying the implementor leads to
			// NotSupportedException.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListenerImplementor> (
						ref weak_implementor_AddTransferListener,
						global::Com.Google.Android.Exoplayer2.Upstream.ITransferListenerImplementor.__IsEmpty,
						__v => throw new global::System.NotSupportedException ("Cannot unregister from Com.Google.Android.Exoplayer2.Upstream.ITransferListener.AddTransferListener"),
						(__h) => __h.OnTransferEndHandler -= value);
			}
		}

		// event ITransferListenerImplementor.TransferInitializing

		public event EventHandler<TransferInitializingEventArgs> TransferInitializing {
			// Same path as BytesTransferred, using OnTransferInitializingHandler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListenerImplementor>(
						ref weak_implementor_AddTransferListener,
						__CreateITransferListenerImplementor,
						AddTransferListener,
						(__h) => __h.OnTransferInitializingHandler += value);
			}
			// As with the other events, emptying the implementor here throws instead of
			// unregistering.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListenerImplementor> (
						ref weak_implementor_AddTransferListener,
						global::Com.Google.Android.Exoplayer2.Upstream.ITransferListenerImplementor.__IsEmpty,
						__v => throw new global::System.NotSupportedException ("Cannot unregister from Com.Google.Android.Exoplayer2.Upstream.ITransferListener.AddTransferListener"),
						(__h) => __h.OnTransferInitializingHandler -= value);
			}
		}

		// event ITransferListenerImplementor.TransferStart

		public event EventHandler<TransferStartEventArgs> TransferStart {
			// Same path as BytesTransferred, using OnTransferStartHandler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListenerImplementor>(
						ref weak_implementor_AddTransferListener,
						__CreateITransferListenerImplementor,
						AddTransferListener,
						(__h) => __h.OnTransferStartHandler += value);
			}
			// As with the other events, emptying the implementor here throws instead of
			// unregistering.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListenerImplementor> (
						ref weak_implementor_AddTransferListener,
						global::Com.Google.Android.Exoplayer2.Upstream.ITransferListenerImplementor.__IsEmpty,
						__v => throw new global::System.NotSupportedException ("Cannot unregister from Com.Google.Android.Exoplayer2.Upstream.ITransferListener.AddTransferListener"),
						(__h) => __h.OnTransferStartHandler -= value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='PriorityDataSource']/method[@name='addTransferListener' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.TransferListener']]"
		[Register ("addTransferListener", "(Lcom/google/android/exoplayer2/upstream/TransferListener;)V", "")]
		public unsafe void AddTransferListener (global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener transferListener)
		{
			// The event accessors also reach Java through this method when they register their
			// shared implementor. A null listener is passed to Java as a null reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				 __args [0] = new JniArgumentValue ((transferListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transferListener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addTransferListener.(Lcom/google/android/exoplayer2/upstream/TransferListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (transferListener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='PriorityDataSource']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			// Takes no arguments, so it passes no argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("close.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='PriorityDataSource']/method[@name='open' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSpec']]"
		[Register ("open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)J", "")]
		public unsafe long Open (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec? dataSpec)
		{
			// Returns the Java long from open unchanged. A null dataSpec is passed to Java as
			// null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				 __args [0] = new JniArgumentValue ((dataSpec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSpec).Handle);
				return _members.InstanceMethods.InvokeAbstractInt64Method ("open.(Lcom/google/android/exoplayer2/upstream/DataSpec;)J", this, __args);
			} finally {
				GC.KeepAlive (dataSpec);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='PriorityDataSource']/method[@name='read' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("read", "([BII)I", "")]
		public unsafe int Read (byte[] buffer, int offset, int max)
		{
			// NewArray copies the whole managed buffer into a new Java byte array, regardless of
			// offset and max. For example, Read(buf, 4, 8) on a 16-byte buf sends all 16 bytes,
			// lets Java fill positions from 4 onward, then copies all 16 bytes back.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				 __args [0] = new JniArgumentValue (native_buffer);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (max);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("read.([BII)I", this, __args);
			} finally {
				// This runs in finally, so bytes Java wrote before throwing still reach the
				// managed buffer and the local reference is still released. When buffer is null,
				// both the copy-back and the delete are skipped.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				if (buffer is not null)
					GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='PriorityDataSource']/method[@name='getResponseHeaders' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> ResponseHeaders {
			[Register ("getResponseHeaders", "()Ljava/util/Map;", "")]
			get {
				// The id string holds the Java method name and its JNI signature, which is how
				// _members finds the method.
				const string __id = "getResponseHeaders.()Ljava/util/Map;";
				try {
					// Wraps the returned java.util.Map as a managed dictionary of string to string
					// lists. TransferLocalRef hands the returned local reference to that wrapper.
					return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='PriorityDataSource']/method[@name='getUri' and count(parameter)=0]"
		public unsafe global::Android.Net.Uri? Uri {
			[Register ("getUri", "()Landroid/net/Uri;", "")]
			get {
				// Method name and JNI signature that _members uses to find getUri.
				const string __id = "getUri.()Landroid/net/Uri;";
				try {
					// GetObject turns the returned handle into an Android.Net.Uri. The wrapper
					// takes over the local reference.
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Binds this type to its Java class name. Every constructor, method, property and event
		/// call in the class resolves through this field.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/upstream/PriorityDataSource", typeof (PriorityDataSource));
	}
}
