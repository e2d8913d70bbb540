/*
 * Exposes one static Java method that takes an event type and returns a boolean, calling it
 * through the static _members table. Managed code cannot construct this class; it has only the
 * constructor that adopts an existing handle.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Fenviren.Velrevia.Domain.Entity.Event
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerConfigurationKt']"
	[global::Android.Runtime.Register("com/fenviren/velrevia/domain/entity/event/PlayerConfigurationKt", DoNotGenerateAcw=true)]
	public sealed partial class PlayerConfigurationKt : global::Java.Lang.Object
	{
		internal static new IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		internal PlayerConfigurationKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/PlayerConfigurationKt", typeof (PlayerConfigurationKt));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerConfigurationKt']/method[@name='isLive' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.EventType']]"
		[Register ("isLive", "(Lcom/fenviren/velrevia/domain/entity/event/EventType;)Z", "")]
		public static unsafe bool IsLive (global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType obj)
		{
			const string __id = "isLive.(Lcom/fenviren/velrevia/domain/entity/event/EventType;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null obj is passed as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// The result is a primitive boolean, so there is no reference to take over or
				// delete.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps obj's wrapper reachable until the Java call has returned, so its handle
				// stays valid during the call.
				GC.KeepAlive (obj);
			}
		}

	}
}
