/*
 * Wraps a Java mapper that turns a Video domain value into a VelreViaSource for the player. A
 * caller creates it with the no-argument constructor, then calls Map. Map passes the video's JNI
 * handle to the Java map method through the shared _members lookup and wraps the returned object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Mapper {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.mapper']/class[@name='VideoToSourceMapper']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/mapper/VideoToSourceMapper", DoNotGenerateAcw=true)]
	public sealed class VideoToSourceMapper : global::Java.Lang.Object {


		/// <summary>
		/// Resolves the Java class and member IDs for this exact class path.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/mapper/VideoToSourceMapper", typeof (VideoToSourceMapper));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal VideoToSourceMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.mapper']/class[@name='VideoToSourceMapper']/constructor[@name='VideoToSourceMapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VideoToSourceMapper ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this wrapper, construction returns without
			// making another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object, then SetHandle binds it to this wrapper, and
				// FinishCreateInstance completes construction against that handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.mapper']/class[@name='VideoToSourceMapper']/method[@name='map' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.Video'] and count(exception)=0]"
		[Register ("map", "(Lcom/fenviren/velrevia/domain/entity/event/Video;)Lcom/fenviren/velrevia/ui/player/VelreViaSource;", "")]
		public unsafe global::Com.Fenviren.Velrevia.UI.Player.VelreViaSource? Map (global::Com.Fenviren.Velrevia.Domain.Entity.Event.Video? video)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null video is sent as IntPtr.Zero, which is Java null.
				__args [0] = new JniArgumentValue ((video == null) ? IntPtr.Zero : ((global::Java.Lang.Object) video).Handle);
				// Invokes map without virtual dispatch. The key must match the Java name and
				// descriptor exactly.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("map.(Lcom/fenviren/velrevia/domain/entity/event/Video;)Lcom/fenviren/velrevia/ui/player/VelreViaSource;", this, __args);
				// Takes ownership of the returned local reference. A null result maps to null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Player.VelreViaSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps video alive through the JNI call so its handle is not released mid-call.
				global::System.GC.KeepAlive (video);
			}
		}
	}
}
