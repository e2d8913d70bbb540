/*
 * Wraps a Java mapper that turns a Stream domain value and an optional start time into a
 * VelreViaSource for the player. A caller creates it with the no-argument constructor and then
 * calls Map. Map marshals both arguments as JNI handles, invokes the Java map method through the
 * shared _members lookup, and wraps the result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Mapper {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.mapper']/class[@name='StreamToSourceMapper']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/mapper/StreamToSourceMapper", DoNotGenerateAcw=true)]
	public sealed class StreamToSourceMapper : global::Java.Lang.Object {


		/// <summary>
		/// Resolves the Java class and member IDs by name, keyed by the exact class path below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/mapper/StreamToSourceMapper", typeof (StreamToSourceMapper));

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

		internal StreamToSourceMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.mapper']/class[@name='StreamToSourceMapper']/constructor[@name='StreamToSourceMapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StreamToSourceMapper ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this wrapper already wraps a Java object, so creation is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object through its no-argument constructor. SetHandle must bind
				// it before FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.mapper']/class[@name='StreamToSourceMapper']/method[@name='map' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.Stream'] and parameter[2][@type='java.lang.Long']]"
		[Register ("map", "(Lcom/fenviren/velrevia/domain/entity/event/Stream;Ljava/lang/Long;)Lcom/fenviren/velrevia/ui/player/VelreViaSource;", "")]
		public unsafe global::Com.Fenviren.Velrevia.UI.Player.VelreViaSource? Map (global::Com.Fenviren.Velrevia.Domain.Entity.Event.Stream? stream, global::Java.Lang.Long? startTime)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null stream or startTime are passed as IntPtr.Zero, that is, Java null.
				// startTime is a boxed Long, so it can be absent.
				__args [0] = new JniArgumentValue ((stream == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stream).Handle);
				__args [1] = new JniArgumentValue ((startTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startTime).Handle);
				// The descriptor reads as two object parameters, Stream and Long, returning a
				// VelreViaSource.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("map.(Lcom/fenviren/velrevia/domain/entity/event/Stream;Ljava/lang/Long;)Lcom/fenviren/velrevia/ui/player/VelreViaSource;", this, __args);
				// Takes ownership of the returned local reference. A null Java result becomes null
				// here.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Player.VelreViaSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both argument wrappers alive until after the JNI call has used their
				// handles.
				global::System.GC.KeepAlive (stream);
				global::System.GC.KeepAlive (startTime);
			}
		}
	}
}
