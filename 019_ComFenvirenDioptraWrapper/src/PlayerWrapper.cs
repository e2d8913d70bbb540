/*
 * Connects Java listener interfaces and a Java static helper class to .NET through JNI. The
 * Invoker classes wrap an existing Java object that implements a listener: their n_ methods turn
 * calls arriving from Java into calls on the managed interface, and their public methods call back
 * into the Java object through cached method IDs. The Implementor classes go the other way. Each
 * creates a Java object of its own, and when Java calls it, it raises plain .NET delegates with
 * the sender given at construction. The two EventArgs classes carry the selected track or the
 * track list to those delegates. PlayerWrapperDefaultImpls forwards six lifecycle calls to static
 * Java methods, passing the wrapper's JNI handle.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Pdf;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using Com.Fenviren.Dioptra.Core;

namespace Com.Fenviren.Dioptra.Wrapper
{
	/// <summary>
	/// Wraps a Java object whose class implements OnSeekCompletedListener, so managed code can call
	/// it through the managed interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/dioptra/wrapper/OnSeekCompletedListener", DoNotGenerateAcw=true)]
	internal class IOnSeekCompletedListenerInvoker : global::Java.Lang.Object, global::Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener {
		
		/// <summary>
		/// Peer metadata keyed by the Java interface name; java_class_ref reads the interface's
		/// class handle from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/wrapper/OnSeekCompletedListener", typeof (IOnSeekCompletedListenerInvoker));
		
		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is taken in the constructor,
		/// released in Dispose, and used to resolve method IDs.
		/// </summary>
		IntPtr class_ref;
		
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class rather than the interface, so lookups made by the
		/// base class resolve against the object's actual class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for the handle; transfer states whether this call takes over
		/// ownership of the JNI reference.
		/// </summary>
		public static Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener> (handle, transfer);
		}
		
		/// <summary>
		/// Runs before the base constructor. It throws InvalidCastException, naming the object's
		/// real class, when the handle's object does not implement the interface, so no peer is
		/// ever built around the wrong kind of object.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.dioptra.wrapper.OnSeekCompletedListener"));
			return handle;
		}
		
		/// <summary>
		/// Deletes the global class reference at most once; zeroing the field makes a repeated
		/// Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// The object's class arrives as a local reference. It is promoted to a global reference so
		/// it stays valid beyond the current JNI frame, then the local one is deleted so it does
		/// not take up a slot in the local reference table.
		/// </summary>
		public IOnSeekCompletedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Cached callback delegate, created on the first request and reused after that.
		/// </summary>
		static Delegate cb_onCompleted;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_OnCompleted only once, so every request returns the same
		/// instance.
		/// </summary>
		static Delegate GetOnCompletedHandler ()
		{
			if (cb_onCompleted == null)
				cb_onCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCompleted);
			return cb_onCompleted;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed peer for native__this without
		/// taking ownership of the reference, which stays with the caller, then forwards the call.
		/// </summary>
		static void n_OnCompleted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCompleted ();
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Method ID cache; zero means the ID has not been looked up against class_ref yet.
		/// </summary>
		IntPtr id_onCompleted;
		public unsafe void OnCompleted ()
		{
			if (id_onCompleted == IntPtr.Zero)
				id_onCompleted = JNIEnv.GetMethodID (class_ref, "onCompleted", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onCompleted);
		}
		
	}
	
	/// <summary>
	/// Managed class with a Java peer. When Java calls onCompleted on that peer, it raises Handler.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/fenviren/dioptra/wrapper/OnSeekCompletedListenerImplementor")]
	internal sealed class IOnSeekCompletedListenerImplementor : global::Java.Lang.Object, IOnSeekCompletedListener {
		
		/// <summary>
		/// Object passed as the sender each time Handler is raised.
		/// </summary>
		object sender;
		public EventHandler Handler;
		
		/// <summary>
		/// Creation happens in two steps around the base constructor. StartCreateInstance supplies
		/// the handle, whose local reference the base takes over (TransferLocalRef), and
		/// FinishCreateInstance completes the object with the no-argument "()V" signature.
		/// </summary>
		public IOnSeekCompletedListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/fenviren/dioptra/wrapper/OnSeekCompletedListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		
		/// <summary>
		/// Handler is read into a local first, so a handler removed between the null check and the
		/// call cannot cause a null invocation. With no handler the call does nothing, and each
		/// raise gets a new EventArgs.
		/// </summary>
		public void OnCompleted ()
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
		
		/// <summary>
		/// True when Handler is null, meaning a callback would have no effect.
		/// </summary>
		internal static bool __IsEmpty (IOnSeekCompletedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	/// <summary>
	/// Same wrapping pattern as the seek listener, here for a listener with two callbacks.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/dioptra/wrapper/OnVideoTracksListener", DoNotGenerateAcw=true)]
	internal class IOnVideoTracksListenerInvoker : global::Java.Lang.Object, global::Com.Fenviren.Dioptra.Wrapper.IOnVideoTracksListener {
		
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/wrapper/OnVideoTracksListener", typeof (IOnVideoTracksListenerInvoker));
		
		/// <summary>
		/// Global reference to the wrapped object's concrete class, set in the constructor and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;
		
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		public static Com.Fenviren.Dioptra.Wrapper.IOnVideoTracksListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Fenviren.Dioptra.Wrapper.IOnVideoTracksListener> (handle, transfer);
		}
		
		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object does not implement OnVideoTracksListener before the
			// base constructor keeps them.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.dioptra.wrapper.OnVideoTracksListener"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// Takes a global reference to the object's class and frees the temporary local reference.
		/// </summary>
		public IOnVideoTracksListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate cb_onVideoTrackSelected_Lcom_fenviren_dioptra_core_VideoTrack_;
#pragma warning disable 0169
		static Delegate GetOnVideoTrackSelected_Lcom_fenviren_dioptra_core_VideoTrack_Handler ()
		{
			if (cb_onVideoTrackSelected_Lcom_fenviren_dioptra_core_VideoTrack_ == null)
				cb_onVideoTrackSelected_Lcom_fenviren_dioptra_core_VideoTrack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnVideoTrackSelected_Lcom_fenviren_dioptra_core_VideoTrack_);
			return cb_onVideoTrackSelected_Lcom_fenviren_dioptra_core_VideoTrack_;
		}

		/// <summary>
		/// Converts both the receiver handle and the track handle to managed peers without taking
		/// ownership, then forwards the track.
		/// </summary>
		static void n_OnVideoTrackSelected_Lcom_fenviren_dioptra_core_VideoTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_track)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IOnVideoTracksListener __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IOnVideoTracksListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenviren.Dioptra.Core.VideoTrack track = global::Java.Lang.Object.GetObject<Com.Fenviren.Dioptra.Core.VideoTrack> (native_track, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoTrackSelected (track);
		}
#pragma warning restore 0169
		
		IntPtr id_onVideoTrackSelected_Lcom_fenviren_dioptra_core_VideoTrack_;
		/// <summary>
		/// The method ID is resolved once against the "(Lcom/fenviren/dioptra/core/VideoTrack;)V"
		/// signature. A null track is sent to Java as a null reference (IntPtr.Zero).
		/// </summary>
		public unsafe void OnVideoTrackSelected (Com.Fenviren.Dioptra.Core.VideoTrack track)
		{
			if (id_onVideoTrackSelected_Lcom_fenviren_dioptra_core_VideoTrack_ == IntPtr.Zero)
				id_onVideoTrackSelected_Lcom_fenviren_dioptra_core_VideoTrack_ = JNIEnv.GetMethodID (class_ref, "onVideoTrackSelected", "(Lcom/fenviren/dioptra/core/VideoTrack;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (track == null ? IntPtr.Zero : ((global::Java.Lang.Object) track).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onVideoTrackSelected_Lcom_fenviren_dioptra_core_VideoTrack_, __args);
		}
		
		static Delegate cb_onVideoTracksAvailable_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnVideoTracksAvailable_Ljava_util_List_Handler ()
		{
			if (cb_onVideoTracksAvailable_Ljava_util_List_ == null)
				cb_onVideoTracksAvailable_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnVideoTracksAvailable_Ljava_util_List_);
			return cb_onVideoTracksAvailable_Ljava_util_List_;
		}

		/// <summary>
		/// Presents the Java list handle to the managed listener as an IList of VideoTrack through
		/// JavaList.FromJniHandle, leaving the reference with the caller.
		/// </summary>
		static void n_OnVideoTracksAvailable_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tracks)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IOnVideoTracksListener __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IOnVideoTracksListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<Com.Fenviren.Dioptra.Core.VideoTrack> tracks = global::Android.Runtime.JavaList<Com.Fenviren.Dioptra.Core.VideoTrack>.FromJniHandle (native_tracks, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoTracksAvailable (tracks);
		}
#pragma warning restore 0169
		
		IntPtr id_onVideoTracksAvailable_Ljava_util_List_;
		/// <summary>
		/// The managed list is converted to a local JNI reference and passed as the single
		/// argument. That reference is deleted only after the Java call returns, because Java uses
		/// it during the call. For example, a list of three tracks becomes one local list
		/// reference, then is freed.
		/// </summary>
		public unsafe void OnVideoTracksAvailable (global::System.Collections.Generic.IList<Com.Fenviren.Dioptra.Core.VideoTrack> tracks)
		{
			if (id_onVideoTracksAvailable_Ljava_util_List_ == IntPtr.Zero)
				id_onVideoTracksAvailable_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onVideoTracksAvailable", "(Ljava/util/List;)V");
			IntPtr native_tracks = global::Android.Runtime.JavaList<Com.Fenviren.Dioptra.Core.VideoTrack>.ToLocalJniHandle (tracks);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_tracks);
			JNIEnv.CallVoidMethod  (Handle, id_onVideoTracksAvailable_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_tracks);
		}
		
	}

	/// <summary>
	/// Carries the track given to the selected callback; it is set once in the constructor and only
	/// exposed for reading.
	/// </summary>
	public class VideoTrackSelectedEventArgs : global::System.EventArgs {
	
		public VideoTrackSelectedEventArgs (Com.Fenviren.Dioptra.Core.VideoTrack track)
		{
				this.track = track;
		}
		
		Com.Fenviren.Dioptra.Core.VideoTrack track;
		public Com.Fenviren.Dioptra.Core.VideoTrack Track {
			get { return track; }
		}
	}
	
	/// <summary>
	/// Stores the list reference as given, so changes made to that list later are visible through
	/// Tracks.
	/// </summary>
	public class VideoTracksAvailableEventArgs : global::System.EventArgs {
	
		public VideoTracksAvailableEventArgs (global::System.Collections.Generic.IList<Com.Fenviren.Dioptra.Core.VideoTrack> tracks)
		{
				this.tracks = tracks;
		}
		
		global::System.Collections.Generic.IList<Com.Fenviren.Dioptra.Core.VideoTrack> tracks;
		public global::System.Collections.Generic.IList<Com.Fenviren.Dioptra.Core.VideoTrack> Tracks {
			get { return tracks; }
		}
	}
	
	/// <summary>
	/// Managed class with a Java peer for the two-callback listener; each Java callback raises its
	/// own delegate.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/fenviren/dioptra/wrapper/OnVideoTracksListenerImplementor")]
	internal sealed class IOnVideoTracksListenerImplementor : global::Java.Lang.Object, IOnVideoTracksListener {
		
		/// <summary>
		/// Sender reported to both delegates.
		/// </summary>
		object sender;
		
		/// <summary>
		/// Each callback has its own delegate field, and either may be null independently of the
		/// other.
		/// </summary>
		public global::System.EventHandler<Com.Fenviren.Dioptra.Wrapper.VideoTrackSelectedEventArgs> OnVideoTrackSelectedHandler;
		public global::System.EventHandler<Com.Fenviren.Dioptra.Wrapper.VideoTracksAvailableEventArgs> OnVideoTracksAvailableHandler;
		
		/// <summary>
		/// Same two-step creation as the seek implementor, using this class's Java name.
		/// </summary>
		public IOnVideoTracksListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/fenviren/dioptra/wrapper/OnVideoTracksListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		
		/// <summary>
		/// Copies the delegate before invoking it and wraps the track in new event args; with no
		/// handler nothing happens.
		/// </summary>
		public void OnVideoTrackSelected (Com.Fenviren.Dioptra.Core.VideoTrack track)
		{
			var __h = OnVideoTrackSelectedHandler;
			if (__h != null)
				__h (sender, new Com.Fenviren.Dioptra.Wrapper.VideoTrackSelectedEventArgs (track));
		}
		
		/// <summary>
		/// Forwards the list reference as received, inside new event args, when a handler is
		/// attached.
		/// </summary>
		public void OnVideoTracksAvailable (global::System.Collections.Generic.IList<Com.Fenviren.Dioptra.Core.VideoTrack> tracks)
		{
			var __h = OnVideoTracksAvailableHandler;
			if (__h != null)
				__h (sender, new Com.Fenviren.Dioptra.Wrapper.VideoTracksAvailableEventArgs (tracks));
		}
		
		/// <summary>
		/// True only when both delegates are null; one attached handler is enough to make it
		/// non-empty.
		/// </summary>
		internal static bool __IsEmpty (IOnVideoTracksListenerImplementor value)
		{
			return value.OnVideoTrackSelectedHandler == null && value.OnVideoTracksAvailableHandler == null;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper.DefaultImpls']"
	[global::Android.Runtime.Register ("com/fenviren/dioptra/wrapper/PlayerWrapper$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class PlayerWrapperDefaultImpls : global::Java.Lang.Object {
		
		/// <summary>
		/// Static member access for the Java class PlayerWrapper$DefaultImpls, used by every
		/// lifecycle method below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/wrapper/PlayerWrapper$DefaultImpls", typeof (PlayerWrapperDefaultImpls));
		
		/// <summary>
		/// Class handle read from the peer metadata; no global reference is held or freed in this
		/// type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Uses the static class handle, because this type keeps no per-instance class reference.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides who owns it.
		/// </summary>
		internal PlayerWrapperDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper.DefaultImpls']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.wrapper.PlayerWrapper']]"
		[global::Android.Runtime.Register ("onCreate", "(Lcom/fenviren/dioptra/wrapper/PlayerWrapper;)V", "")]
		public static unsafe void OnCreate (global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper _this)
		{
			// Calls the static Java onCreate with the wrapper's handle, and a null _this is sent
			// as a null reference. The cast to Java.Lang.Object throws InvalidCastException for a
			// non-null _this that does not derive from it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				// The key joins the Java method name and its JNI signature, separated by a dot.
				_members.StaticMethods.InvokeVoidMethod ("onCreate.(Lcom/fenviren/dioptra/wrapper/PlayerWrapper;)V", __args);
			} finally {
				// Keeps _this reachable until the Java call has returned, so its peer and handle
				// cannot be collected while Java is using them.
				global::System.GC.KeepAlive (_this);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper.DefaultImpls']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.wrapper.PlayerWrapper']]"
		[global::Android.Runtime.Register ("onDestroy", "(Lcom/fenviren/dioptra/wrapper/PlayerWrapper;)V", "")]
		public static unsafe void OnDestroy (global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper _this)
		{
			// Same pattern for the static onDestroy: pass the handle, or null, then keep _this
			// alive through the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onDestroy.(Lcom/fenviren/dioptra/wrapper/PlayerWrapper;)V", __args);
			} finally {
				global::System.GC.KeepAlive (_this);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper.DefaultImpls']/method[@name='onPause' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.wrapper.PlayerWrapper']]"
		[global::Android.Runtime.Register ("onPause", "(Lcom/fenviren/dioptra/wrapper/PlayerWrapper;)V", "")]
		public static unsafe void OnPause (global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper _this)
		{
			// Forwards to the static onPause with the wrapper handle as its only argument.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onPause.(Lcom/fenviren/dioptra/wrapper/PlayerWrapper;)V", __args);
			} finally {
				global::System.GC.KeepAlive (_this);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper.DefaultImpls']/method[@name='onResume' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.wrapper.PlayerWrapper']]"
		[global::Android.Runtime.Register ("onResume", "(Lcom/fenviren/dioptra/wrapper/PlayerWrapper;)V", "")]
		public static unsafe void OnResume (global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper _this)
		{
			// Forwards to the static onResume in the same way, with KeepAlive protecting the
			// handle until the call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onResume.(Lcom/fenviren/dioptra/wrapper/PlayerWrapper;)V", __args);
			} finally {
				global::System.GC.KeepAlive (_this);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper.DefaultImpls']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.wrapper.PlayerWrapper']]"
		[global::Android.Runtime.Register ("onStart", "(Lcom/fenviren/dioptra/wrapper/PlayerWrapper;)V", "")]
		public static unsafe void OnStart (global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper _this)
		{
			// Forwards to the static onStart with the wrapper handle or null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onStart.(Lcom/fenviren/dioptra/wrapper/PlayerWrapper;)V", __args);
			} finally {
				global::System.GC.KeepAlive (_this);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper.DefaultImpls']/method[@name='onStop' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.wrapper.PlayerWrapper']]"
		[global::Android.Runtime.Register ("onStop", "(Lcom/fenviren/dioptra/wrapper/PlayerWrapper;)V", "")]
		public static unsafe void OnStop (global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper _this)
		{
			// Forwards to the static onStop; as with the other five, the argument array is
			// allocated on the stack for just this call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onStop.(Lcom/fenviren/dioptra/wrapper/PlayerWrapper;)V", __args);
			} finally {
				global::System.GC.KeepAlive (_this);
			}
		}
		
	}
}
