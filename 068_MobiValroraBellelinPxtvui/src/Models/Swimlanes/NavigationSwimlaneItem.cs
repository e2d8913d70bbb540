/*
 * Wraps a Java swimlane item that holds a navigation type and a content item id, so managed code
 * can build one and read these two values through JNI. Each getter calls the matching Java method
 * through the cached peer members. Each n_ method handles the reverse direction: Java calls it,
 * and it reads the managed property and returns a JNI reference. Both public constructors follow
 * the same steps: convert the arguments, create the Java object, adopt its handle, run the Java
 * constructor, then free the temporary references.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes {

	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/swimlanes/NavigationSwimlaneItem", DoNotGenerateAcw=true)]
	public class NavigationSwimlaneItem : global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem {
		/// <summary>
		/// Built on the first request for the handler and then reused for every later request.
		/// </summary>
		static Delegate cb_getContentItemId;
		public virtual unsafe string ContentItemId {
			[Register ("getContentItemId", "()Ljava/lang/String;", "GetGetContentItemIdHandler")]
			get {
				// TransferLocalRef lets the wrapper release the local reference returned by Java
				// once it has copied the string into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentItemId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the delegate that lets Java reach n_GetContentItemId, so a managed subclass
		/// overriding ContentItemId is honoured by Java callers.
		/// </summary>
		static Delegate GetGetContentItemIdHandler ()
		{
			if (cb_getContentItemId == null)
				cb_getContentItemId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentItemId);
			return cb_getContentItemId;
		}

		static IntPtr n_GetContentItemId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the Java caller and
			// must not be released here.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.NavigationSwimlaneItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.NavigationSwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Because the property is virtual, this returns a managed override's value, converted
			// to a new Java string reference.
			return JNIEnv.NewString (__this.ContentItemId);
		}

		static Delegate cb_getNavigationType;
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType NavigationType {
			[Register ("getNavigationType", "()Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;", "GetGetNavigationTypeHandler")]
			get {
				// Java returns an enum instance, which is wrapped as a managed NavigationType
				// peer, and the local reference is given to that wrapper.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNavigationType.()Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetNavigationTypeHandler ()
		{
			if (cb_getNavigationType == null)
				cb_getNavigationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNavigationType);
			return cb_getNavigationType;
		}

		/// <summary>
		/// Works like n_GetContentItemId, but hands Java a local reference to the enum object
		/// instead of a new string.
		/// </summary>
		static IntPtr n_GetNavigationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.NavigationSwimlaneItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.NavigationSwimlaneItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NavigationType);
		}

		/// <summary>
		/// Hides the base class_ref so this type reports its own Java class rather than
		/// SwimlaneItem's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the same class and type as _members, so calls
		/// resolve against this class and not the base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java object that already exists without constructing a new one.
		/// </summary>
		protected NavigationSwimlaneItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the JNI class name and managed type; every property and constructor call goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/swimlanes/NavigationSwimlaneItem", typeof (NavigationSwimlaneItem));

		[Register (".ctor", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneObject;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;Ljava/lang/String;)V", "")]
		public unsafe NavigationSwimlaneItem (string id, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneContentType swimlaneContentType, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneObject swimlaneObject, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType swimlaneDisplayType, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType navigationType, string contentItemId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created this peer, so no second Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Strings become local references before the try, so the finally block frees them
			// whether or not construction succeeds.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_contentItemId = JNIEnv.NewString (contentItemId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_id);
				// A null managed argument is passed to Java as a null reference, IntPtr.Zero.
				__args [1] = new JniArgumentValue (swimlaneContentType == null ? IntPtr.Zero : ((global::Java.Lang.Object) swimlaneContentType).Handle);
				__args [2] = new JniArgumentValue (swimlaneObject == null ? IntPtr.Zero : swimlaneObject.Handle);
				__args [3] = new JniArgumentValue (swimlaneDisplayType == null ? IntPtr.Zero : ((global::Java.Lang.Object) swimlaneDisplayType).Handle);
				__args [4] = new JniArgumentValue (navigationType == null ? IntPtr.Zero : ((global::Java.Lang.Object) navigationType).Handle);
				__args [5] = new JniArgumentValue (native_contentItemId);
				// Allocation uses GetType(), so a managed subclass gets its own Java class, not
				// NavigationSwimlaneItem.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneObject;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;Ljava/lang/String;)V", GetType (), __args);
				// The handle is adopted before the Java constructor runs, so any callback made
				// during construction can find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneContentType;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneObject;Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_contentItemId);
				// Keeps the wrappers reachable until the JNI calls that use their handles have
				// returned.
				GC.KeepAlive (swimlaneContentType);
				GC.KeepAlive (swimlaneObject);
				GC.KeepAlive (swimlaneDisplayType);
				GC.KeepAlive (navigationType);
			}
		}

		/// <summary>
		/// Shorter overload that passes only the navigation type and content item id to the
		/// matching Java constructor.
		/// </summary>
		[Register (".ctor", "(Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;Ljava/lang/String;)V", "")]
		public unsafe NavigationSwimlaneItem (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.NavigationType navigationType, string contentItemId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_contentItemId = JNIEnv.NewString (contentItemId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (navigationType == null ? IntPtr.Zero : ((global::Java.Lang.Object) navigationType).Handle);
				__args [1] = new JniArgumentValue (native_contentItemId);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lmobi/valrora/bellelin/pxtvui/enums/NavigationType;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_contentItemId);
				GC.KeepAlive (navigationType);
			}
		}

	}
}
