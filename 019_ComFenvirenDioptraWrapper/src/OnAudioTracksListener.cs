/*
 * Bridges a Java listener for audio-track events in both directions. The interface mirrors the two
 * Java methods. The Invoker wraps a Java object that implements them, so that calls made from C#
 * go over JNI, and its static n_ methods receive calls coming from Java and forward them to the
 * managed object. The Implementor is a Java-visible object that turns each callback into a C#
 * EventHandler call, passing the sender given at construction and an EventArgs that carries the
 * callback's argument.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Wrapper {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='OnAudioTracksListener']"
	[Register ("com/fenviren/dioptra/wrapper/OnAudioTracksListener", "", "Com.Fenviren.Dioptra.Wrapper.IOnAudioTracksListenerInvoker")]
	public partial interface IOnAudioTracksListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='OnAudioTracksListener']/method[@name='onAudioTrackSelected' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.AudioTrack']]"
		[Register ("onAudioTrackSelected", "(Lcom/fenviren/dioptra/core/AudioTrack;)V", "GetOnAudioTrackSelected_Lcom_fenviren_dioptra_core_AudioTrack_Handler:Com.Fenviren.Dioptra.Wrapper.IOnAudioTracksListenerInvoker, fenviren.dioptra_support.player_wrapper")]
		void OnAudioTrackSelected (global::Com.Fenviren.Dioptra.Core.AudioTrack track);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='OnAudioTracksListener']/method[@name='onAudioTracksAvailable' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("onAudioTracksAvailable", "(Ljava/util/List;)V", "GetOnAudioTracksAvailable_Ljava_util_List_Handler:Com.Fenviren.Dioptra.Wrapper.IOnAudioTracksListenerInvoker, fenviren.dioptra_support.player_wrapper")]
		void OnAudioTracksAvailable (global::System.Collections.Generic.IList<global::Com.Fenviren.Dioptra.Core.AudioTrack> tracks);

	}

	/// <summary>
	/// Managed view of any Java object that implements the listener; the runtime creates it when
	/// such an object reaches C# with no managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/dioptra/wrapper/OnAudioTracksListener", DoNotGenerateAcw=true)]
	internal class IOnAudioTracksListenerInvoker : global::Java.Lang.Object, IOnAudioTracksListener {

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, which may be a class
		/// implementing the interface rather than the interface itself; released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class, used only to check incoming objects in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class captured in the constructor, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the existing managed peer for the handle when there is one, otherwise a wrapper,
		/// with ownership of the handle following transfer.
		/// </summary>
		public static IOnAudioTracksListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnAudioTracksListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle to an object that does not implement the
		/// interface throws InvalidCastException, naming the object's actual class, before any
		/// wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.dioptra.wrapper.OnAudioTracksListener"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted at most once, because it is zeroed afterwards and a
		/// repeated Dispose finds zero.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid for the current native
		/// frame, so it is promoted to a global reference for the object's lifetime and the local
		/// one is freed at once.
		/// </summary>
		public IOnAudioTracksListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cached on first request; the Register attribute on the interface method names
		/// the Get...Handler method below as the connector that supplies it for native
		/// registration.
		/// </summary>
		static Delegate cb_onAudioTrackSelected_Lcom_fenviren_dioptra_core_AudioTrack_;
#pragma warning disable 0169
		static Delegate GetOnAudioTrackSelected_Lcom_fenviren_dioptra_core_AudioTrack_Handler ()
		{
			if (cb_onAudioTrackSelected_Lcom_fenviren_dioptra_core_AudioTrack_ == null)
				cb_onAudioTrackSelected_Lcom_fenviren_dioptra_core_AudioTrack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAudioTrackSelected_Lcom_fenviren_dioptra_core_AudioTrack_);
			return cb_onAudioTrackSelected_Lcom_fenviren_dioptra_core_AudioTrack_;
		}

		/// <summary>
		/// Entry point for calls from Java: both handles are wrapped without taking ownership,
		/// because the Java caller still owns those references.
		/// </summary>
		static void n_OnAudioTrackSelected_Lcom_fenviren_dioptra_core_AudioTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_track)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IOnAudioTracksListener __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IOnAudioTracksListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenviren.Dioptra.Core.AudioTrack track = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.AudioTrack> (native_track, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioTrackSelected (track);
		}
#pragma warning restore 0169

		IntPtr id_onAudioTrackSelected_Lcom_fenviren_dioptra_core_AudioTrack_;
		/// <summary>
		/// Calls the Java method on the wrapped object; the method ID is looked up once per wrapper
		/// on the concrete class and reused on later calls.
		/// </summary>
		public unsafe void OnAudioTrackSelected (global::Com.Fenviren.Dioptra.Core.AudioTrack track)
		{
			if (id_onAudioTrackSelected_Lcom_fenviren_dioptra_core_AudioTrack_ == IntPtr.Zero)
				id_onAudioTrackSelected_Lcom_fenviren_dioptra_core_AudioTrack_ = JNIEnv.GetMethodID (class_ref, "onAudioTrackSelected", "(Lcom/fenviren/dioptra/core/AudioTrack;)V");
			JValue* __args = stackalloc JValue [1];
			// A null track is passed to Java as a null reference.
			__args [0] = new JValue (track == null ? IntPtr.Zero : ((global::Java.Lang.Object) track).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAudioTrackSelected_Lcom_fenviren_dioptra_core_AudioTrack_, __args);
		}

		static Delegate cb_onAudioTracksAvailable_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnAudioTracksAvailable_Ljava_util_List_Handler ()
		{
			if (cb_onAudioTracksAvailable_Ljava_util_List_ == null)
				cb_onAudioTracksAvailable_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAudioTracksAvailable_Ljava_util_List_);
			return cb_onAudioTracksAvailable_Ljava_util_List_;
		}

		static void n_OnAudioTracksAvailable_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tracks)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IOnAudioTracksListener __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IOnAudioTracksListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list in a managed IList view without copying it or taking its
			// reference.
			global::System.Collections.Generic.IList<global::Com.Fenviren.Dioptra.Core.AudioTrack> tracks = global::Android.Runtime.JavaList<global::Com.Fenviren.Dioptra.Core.AudioTrack>.FromJniHandle (native_tracks, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioTracksAvailable (tracks);
		}
#pragma warning restore 0169

		IntPtr id_onAudioTracksAvailable_Ljava_util_List_;
		public unsafe void OnAudioTracksAvailable (global::System.Collections.Generic.IList<global::Com.Fenviren.Dioptra.Core.AudioTrack> tracks)
		{
			if (id_onAudioTracksAvailable_Ljava_util_List_ == IntPtr.Zero)
				id_onAudioTracksAvailable_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onAudioTracksAvailable", "(Ljava/util/List;)V");
			// Converts the managed list to a Java list local reference, which is deleted after the
			// call so that repeated calls do not pile up local references.
			IntPtr native_tracks = global::Android.Runtime.JavaList<global::Com.Fenviren.Dioptra.Core.AudioTrack>.ToLocalJniHandle (tracks);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_tracks);
			JNIEnv.CallVoidMethod (Handle, id_onAudioTracksAvailable_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_tracks);
		}

		/// <summary>
		/// Bound to the interface name and the Invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/wrapper/OnAudioTracksListener", typeof (IOnAudioTracksListenerInvoker));
	}

	/// <summary>
	/// Carries the selected track, which may be null, to OnAudioTrackSelected event handlers.
	/// </summary>
	public class AudioTrackSelectedEventArgs : global::System.EventArgs {
		private global::Com.Fenviren.Dioptra.Core.AudioTrack track;

		public AudioTrackSelectedEventArgs (global::Com.Fenviren.Dioptra.Core.AudioTrack track)
		{
			this.track = track;
		}

		public global::Com.Fenviren.Dioptra.Core.AudioTrack Track {
			get { return track; }
		}
	}

	/// <summary>
	/// Carries the tracks list, as handed to the callback, to OnAudioTracksAvailable event
	/// handlers.
	/// </summary>
	public class AudioTracksAvailableEventArgs : global::System.EventArgs {
		private global::System.Collections.Generic.IList<global::Com.Fenviren.Dioptra.Core.AudioTrack> tracks;

		public AudioTracksAvailableEventArgs (global::System.Collections.Generic.IList<global::Com.Fenviren.Dioptra.Core.AudioTrack> tracks)
		{
			this.tracks = tracks;
		}

		public global::System.Collections.Generic.IList<global::Com.Fenviren.Dioptra.Core.AudioTrack> Tracks {
			get { return tracks; }
		}
	}

	/// <summary>
	/// Registered under its own Java class name so that Java code can hold it as an
	/// OnAudioTracksListener and call it.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/fenviren/dioptra/wrapper/OnAudioTracksListenerImplementor")]
	internal sealed class IOnAudioTracksListenerImplementor : global::Java.Lang.Object, global::Com.Fenviren.Dioptra.Wrapper.IOnAudioTracksListener {
		/// <summary>
		/// Passed unchanged as the sender argument of every event this object raises.
		/// </summary>
		object sender;

		public EventHandler<AudioTrackSelectedEventArgs> OnAudioTrackSelectedHandler;
		public EventHandler<AudioTracksAvailableEventArgs> OnAudioTracksAvailableHandler;

		/// <summary>
		/// The base constructor creates the Java object and takes ownership of its local reference;
		/// FinishCreateInstance then runs the Java no-argument constructor, and only after that is
		/// the sender stored.
		/// </summary>
		public IOnAudioTracksListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/fenviren/dioptra/wrapper/OnAudioTracksListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
#pragma warning disable 0169
		public void OnAudioTrackSelected (global::Com.Fenviren.Dioptra.Core.AudioTrack track)
		{
			// The handler is read into a local once, so a handler removed on another thread
			// between the null check and the call cannot cause a null invocation.
			EventHandler<AudioTrackSelectedEventArgs> __h = OnAudioTrackSelectedHandler;
			if (__h != null)
				__h (sender, new AudioTrackSelectedEventArgs (track));
		}
#pragma warning restore 0169

#pragma warning disable 0169
		public void OnAudioTracksAvailable (global::System.Collections.Generic.IList<global::Com.Fenviren.Dioptra.Core.AudioTrack> tracks)
		{
			EventHandler<AudioTracksAvailableEventArgs> __h = OnAudioTracksAvailableHandler;
			if (__h != null)
				__h (sender, new AudioTracksAvailableEventArgs (tracks));
		}
#pragma warning restore 0169

		/// <summary>
		/// True only when neither handler is set; with just OnAudioTracksAvailableHandler assigned
		/// it returns false.
		/// </summary>
		internal static bool __IsEmpty (IOnAudioTracksListenerImplementor value)
		{
			return value.OnAudioTrackSelectedHandler == null && value.OnAudioTracksAvailableHandler == null;
		}
	}
}
