/*
 * Bridges the Java progress listener with three callbacks (buffer, duration and progress), each
 * taking one Java long. The Invoker forwards C# calls to a Java implementation and routes calls
 * from Java to the managed one through its static n_ methods. The Implementor raises one C# event
 * per callback. Because every argument is a primitive long, no object references are created or
 * freed when the values are passed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Wrapper {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='OnProgressUpdateListener']"
	[Register ("com/fenviren/dioptra/wrapper/OnProgressUpdateListener", "", "Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListenerInvoker")]
	public partial interface IOnProgressUpdateListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='OnProgressUpdateListener']/method[@name='onBufferUpdated' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onBufferUpdated", "(J)V", "GetOnBufferUpdated_JHandler:Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListenerInvoker, fenviren.dioptra_support.player_wrapper")]
		void OnBufferUpdated (long buffer);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='OnProgressUpdateListener']/method[@name='onDurationUpdated' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onDurationUpdated", "(J)V", "GetOnDurationUpdated_JHandler:Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListenerInvoker, fenviren.dioptra_support.player_wrapper")]
		void OnDurationUpdated (long duration);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='OnProgressUpdateListener']/method[@name='onProgressUpdated' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onProgressUpdated", "(J)V", "GetOnProgressUpdated_JHandler:Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListenerInvoker, fenviren.dioptra_support.player_wrapper")]
		void OnProgressUpdated (long progress);

	}

	/// <summary>
	/// Wraps a Java object that implements OnProgressUpdateListener so the three callbacks can be
	/// called from C#.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/dioptra/wrapper/OnProgressUpdateListener", DoNotGenerateAcw=true)]
	internal class IOnProgressUpdateListenerInvoker : global::Java.Lang.Object, IOnProgressUpdateListener {

		/// <summary>
		/// Global reference to the concrete Java class, used for method-ID lookups and released in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IOnProgressUpdateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnProgressUpdateListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException with the object's real class name when the handle's object
		/// is not a listener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.dioptra.wrapper.OnProgressUpdateListener"));
			return handle;
		}

		/// <summary>
		/// The class reference is freed before base disposal and then zeroed, which makes repeated
		/// Dispose calls harmless.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class handle from GetObjectClass is a local reference, so it is kept as a global one
		/// and the local one is deleted at once.
		/// </summary>
		public IOnProgressUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The same delegate is reused on every request once it has been created.
		/// </summary>
		static Delegate cb_onBufferUpdated_J;
#pragma warning disable 0169
		static Delegate GetOnBufferUpdated_JHandler ()
		{
			if (cb_onBufferUpdated_J == null)
				cb_onBufferUpdated_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnBufferUpdated_J);
			return cb_onBufferUpdated_J;
		}

		/// <summary>
		/// Only the receiver needs wrapping; the long arrives by value.
		/// </summary>
		static void n_OnBufferUpdated_J (IntPtr jnienv, IntPtr native__this, long buffer)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBufferUpdated (buffer);
		}
#pragma warning restore 0169

		IntPtr id_onBufferUpdated_J;
		/// <summary>
		/// The "(J)V" method ID is fetched once per wrapper and reused; the long goes straight into
		/// a JValue with no handle to release.
		/// </summary>
		public unsafe void OnBufferUpdated (long buffer)
		{
			if (id_onBufferUpdated_J == IntPtr.Zero)
				id_onBufferUpdated_J = JNIEnv.GetMethodID (class_ref, "onBufferUpdated", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (buffer);
			JNIEnv.CallVoidMethod (Handle, id_onBufferUpdated_J, __args);
		}

		/// <summary>
		/// Delegate cache for onDurationUpdated, filled on the first request.
		/// </summary>
		static Delegate cb_onDurationUpdated_J;
#pragma warning disable 0169
		static Delegate GetOnDurationUpdated_JHandler ()
		{
			if (cb_onDurationUpdated_J == null)
				cb_onDurationUpdated_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnDurationUpdated_J);
			return cb_onDurationUpdated_J;
		}

		/// <summary>
		/// Wraps the Java receiver without taking ownership and passes duration on as received.
		/// </summary>
		static void n_OnDurationUpdated_J (IntPtr jnienv, IntPtr native__this, long duration)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDurationUpdated (duration);
		}
#pragma warning restore 0169

		IntPtr id_onDurationUpdated_J;
		/// <summary>
		/// The method ID is cached on the first call, then the long is passed by value to the Java
		/// method.
		/// </summary>
		public unsafe void OnDurationUpdated (long duration)
		{
			if (id_onDurationUpdated_J == IntPtr.Zero)
				id_onDurationUpdated_J = JNIEnv.GetMethodID (class_ref, "onDurationUpdated", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (duration);
			JNIEnv.CallVoidMethod (Handle, id_onDurationUpdated_J, __args);
		}

		/// <summary>
		/// Delegate cache for onProgressUpdated.
		/// </summary>
		static Delegate cb_onProgressUpdated_J;
#pragma warning disable 0169
		static Delegate GetOnProgressUpdated_JHandler ()
		{
			if (cb_onProgressUpdated_J == null)
				cb_onProgressUpdated_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnProgressUpdated_J);
			return cb_onProgressUpdated_J;
		}

		/// <summary>
		/// Forwards the progress value from Java to the managed listener unchanged.
		/// </summary>
		static void n_OnProgressUpdated_J (IntPtr jnienv, IntPtr native__this, long progress)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnProgressUpdated (progress);
		}
#pragma warning restore 0169

		IntPtr id_onProgressUpdated_J;
		/// <summary>
		/// Each of the three methods caches its own ID, so calling one does not fill the others.
		/// </summary>
		public unsafe void OnProgressUpdated (long progress)
		{
			if (id_onProgressUpdated_J == IntPtr.Zero)
				id_onProgressUpdated_J = JNIEnv.GetMethodID (class_ref, "onProgressUpdated", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (progress);
			JNIEnv.CallVoidMethod (Handle, id_onProgressUpdated_J, __args);
		}

		/// <summary>
		/// Shared JNI member cache bound to the interface name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/wrapper/OnProgressUpdateListener", typeof (IOnProgressUpdateListenerInvoker));
	}

	/// <summary>
	/// Carries the buffer value exactly as received, with no conversion or range check.
	/// </summary>
	public class BufferUpdatedEventArgs : global::System.EventArgs {
		private long buffer;

		public BufferUpdatedEventArgs (long buffer)
		{
			this.buffer = buffer;
		}

		public long Buffer {
			get { return buffer; }
		}
	}

	/// <summary>
	/// Carries the duration value exactly as received.
	/// </summary>
	public class DurationUpdatedEventArgs : global::System.EventArgs {
		private long duration;

		public DurationUpdatedEventArgs (long duration)
		{
			this.duration = duration;
		}

		public long Duration {
			get { return duration; }
		}
	}

	/// <summary>
	/// Carries the progress value exactly as received.
	/// </summary>
	public class ProgressUpdatedEventArgs : global::System.EventArgs {
		private long progress;

		public ProgressUpdatedEventArgs (long progress)
		{
			this.progress = progress;
		}

		public long Progress {
			get { return progress; }
		}
	}

	/// <summary>
	/// Java-visible listener object whose three callbacks each raise a separate C# event.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/fenviren/dioptra/wrapper/OnProgressUpdateListenerImplementor")]
	internal sealed class IOnProgressUpdateListenerImplementor : global::Java.Lang.Object, global::Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListener {
		object sender;

		/// <summary>
		/// One delegate field per callback, so handlers for one kind of update never receive
		/// another kind.
		/// </summary>
		public EventHandler<BufferUpdatedEventArgs> OnBufferUpdatedHandler;
		public EventHandler<DurationUpdatedEventArgs> OnDurationUpdatedHandler;
		public EventHandler<ProgressUpdatedEventArgs> OnProgressUpdatedHandler;

		public IOnProgressUpdateListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/fenviren/dioptra/wrapper/OnProgressUpdateListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
#pragma warning disable 0169
		/// <summary>
		/// Creates an event-args object only when a handler is attached.
		/// </summary>
		public void OnBufferUpdated (long buffer)
		{
			EventHandler<BufferUpdatedEventArgs> __h = OnBufferUpdatedHandler;
			if (__h != null)
				__h (sender, new BufferUpdatedEventArgs (buffer));
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Copies the handler before the null check so removal on another thread cannot make the
		/// call fail.
		/// </summary>
		public void OnDurationUpdated (long duration)
		{
			EventHandler<DurationUpdatedEventArgs> __h = OnDurationUpdatedHandler;
			if (__h != null)
				__h (sender, new DurationUpdatedEventArgs (duration));
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// A progress update with no handler attached is dropped without effect.
		/// </summary>
		public void OnProgressUpdated (long progress)
		{
			EventHandler<ProgressUpdatedEventArgs> __h = OnProgressUpdatedHandler;
			if (__h != null)
				__h (sender, new ProgressUpdatedEventArgs (progress));
		}
#pragma warning restore 0169

		/// <summary>
		/// True only when all three handlers are null; with only OnDurationUpdatedHandler set it
		/// returns false.
		/// </summary>
		internal static bool __IsEmpty (IOnProgressUpdateListenerImplementor value)
		{
			return value.OnBufferUpdatedHandler == null && value.OnDurationUpdatedHandler == null && value.OnProgressUpdatedHandler == null;
		}
	}
}
