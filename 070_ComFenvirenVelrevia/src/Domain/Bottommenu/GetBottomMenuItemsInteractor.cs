/*
 * Lets managed code create a Java object with its no-argument constructor and then call its
 * execute method. That method takes an event data object and returns a list of bottom menu
 * entries. Once the constructor has run, Execute may be called any number of times on the same
 * instance.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Bottommenu
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.bottommenu']/class[@name='GetBottomMenuItemsInteractor']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/bottommenu/GetBottomMenuItemsInteractor", DoNotGenerateAcw=true)]
	public sealed class GetBottomMenuItemsInteractor : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/bottommenu/GetBottomMenuItemsInteractor", typeof (GetBottomMenuItemsInteractor));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal GetBottomMenuItemsInteractor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.bottommenu']/class[@name='GetBottomMenuItemsInteractor']/constructor[@name='GetBottomMenuItemsInteractor' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GetBottomMenuItemsInteractor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this peer is only being
			// bound to it, so a second Java instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes over the new Java object's local reference as this peer's handle. This must
			// happen between the two creation steps, because FinishCreateInstance receives this
			// and needs the handle already set.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.bottommenu']/class[@name='GetBottomMenuItemsInteractor']/method[@name='execute' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.EventData']]"
		[Register ("execute", "(Lcom/fenviren/velrevia/domain/entity/event/EventData;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Bottommenu.BottomMenuItem> Execute (global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventData data)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null data argument reaches Java as a null reference; any check for it happens
				// on the Java side.
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				// A non-virtual call is enough because the class is sealed, so no managed subclass
				// can override execute.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("execute.(Lcom/fenviren/velrevia/domain/entity/event/EventData;)Ljava/util/List;", this, __args);
				// Exposes the returned Java List as an IList of enum wrappers, and passes the
				// local reference to that list object.
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Bottommenu.BottomMenuItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps data reachable until the Java call has returned, so its Java handle cannot
				// be released by a finalizer partway through the call.
				global::System.GC.KeepAlive (data);
			}
		}

	}
}
