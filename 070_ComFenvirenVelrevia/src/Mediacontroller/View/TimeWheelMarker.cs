/*
 * Wraps a Java object built from an id, a type, an angle, an icon id, a Drawable icon, a
 * MarkerPosition, a rotate flag and a Marker, so managed code can create one and read its values
 * through JNI. All calls go through one static JniPeerMembers table, which resolves the Java class
 * and caches method IDs under "name.signature" keys. The public constructor and Copy marshal the
 * same eight arguments in the order the Java descriptor lists them. Strings travel as temporary
 * local references, objects as their handles, and null as a zero handle. Getters and componentN
 * methods call Java with no arguments and turn the returned local reference into a managed string
 * or wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Mediacontroller.View {

	[Register ("com/fenviren/velrevia/mediacontroller/view/TimeWheelMarker", DoNotGenerateAcw=true)]
	public sealed class TimeWheelMarker : global::Java.Lang.Object {

		/// <summary>
		/// JNI descriptor of the eight-argument constructor: two strings, a float (F), a string, a
		/// Drawable, a MarkerPosition, a boolean (Z) and a Marker, returning void (V). The argument
		/// slots below must be filled in exactly this order.
		/// </summary>
		const string CtorSignature = "(Ljava/lang/String;Ljava/lang/String;FLjava/lang/String;Landroid/graphics/drawable/Drawable;Lcom/fenviren/velrevia/mediacontroller/view/MarkerPosition;ZLcom/fenviren/velrevia/domain/entity/event/Marker;)V";
		/// <summary>
		/// Same parameter list as CtorSignature but returning a TimeWheelMarker, so Copy fills its
		/// argument slots with the identical layout.
		/// </summary>
		const string CopySignature = "(Ljava/lang/String;Ljava/lang/String;FLjava/lang/String;Landroid/graphics/drawable/Drawable;Lcom/fenviren/velrevia/mediacontroller/view/MarkerPosition;ZLcom/fenviren/velrevia/domain/entity/event/Marker;)Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelMarker;";

		/// <summary>
		/// Shared by every instance; it finds the Java class by this name and caches method IDs, so
		/// each key passed to it must match the Java method name and descriptor exactly or the
		/// lookup fails when the call is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/mediacontroller/view/TimeWheelMarker", typeof (TimeWheelMarker));

		/// <summary>
		/// Raw handle of the resolved Java class, read from the same peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object it already holds, such as the results of
		/// GetObject below; transfer says whether this wrapper takes over the given reference.
		/// </summary>
		internal TimeWheelMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object from managed code; the base call starts with a zero handle, so
		/// a handle is set only once Java has allocated the object.
		/// </summary>
		[Register (".ctor", CtorSignature, "")]
		public unsafe TimeWheelMarker (string id, string type, float angle, string iconId, global::Android.Graphics.Drawables.Drawable icon, MarkerPosition position, bool canRotate, global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker marker)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper already refers to a Java object, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a JNI local reference, and a null string gives a zero handle;
			// the finally block deletes all three whether or not the constructor throws.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_type = JNIEnv.NewString (type);
			IntPtr native_iconId = JNIEnv.NewString (iconId);
			try {
				// Eight stack slots, one per descriptor entry, in CtorSignature order; for
				// example, angle goes in slot 2 because F is the third entry.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_type);
				__args [2] = new JniArgumentValue (angle);
				__args [3] = new JniArgumentValue (native_iconId);
				// A null object passes a zero handle, which Java receives as null; the cast to
				// Java.Lang.Object reads the wrapper's handle.
				__args [4] = new JniArgumentValue (icon == null ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
				__args [5] = new JniArgumentValue (position == null ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				__args [6] = new JniArgumentValue (canRotate);
				__args [7] = new JniArgumentValue (marker == null ? IntPtr.Zero : marker.Handle);
				// Allocates the Java object, then the wrapper takes ownership of the returned
				// local reference; the handle must be set before FinishCreateInstance runs the
				// constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (CtorSignature, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (CtorSignature, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_type);
				JNIEnv.DeleteLocalRef (native_iconId);
				// Keeps the managed wrappers reachable until the JNI calls return, so the handles
				// stored in the argument slots are not released mid-call.
				global::System.GC.KeepAlive (icon);
				global::System.GC.KeepAlive (position);
				global::System.GC.KeepAlive (marker);
			}
		}

		/// <summary>
		/// Calls the Java getter on this class directly with no arguments and returns the JNI float
		/// unchanged.
		/// </summary>
		public unsafe float Angle {
			[Register ("getAngle", "()F", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getAngle.()F", this, null); }
		}

		public unsafe bool CanRotate {
			[Register ("getCanRotate", "()Z", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getCanRotate.()Z", this, null); }
		}

		public unsafe global::Android.Graphics.Drawables.Drawable Icon {
			[Register ("getIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIcon.()Landroid/graphics/drawable/Drawable;", this, null);
				// GetObject reuses or creates a wrapper for the returned handle and takes over the
				// local reference; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string IconId {
			[Register ("getIconId", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIconId.()Ljava/lang/String;", this, null);
				// GetString copies the Java string into a managed string and deletes the local
				// reference; a null Java string yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getId.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker Marker {
			[Register ("getMarker", "()Lcom/fenviren/velrevia/domain/entity/event/Marker;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMarker.()Lcom/fenviren/velrevia/domain/entity/event/Marker;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe MarkerPosition Position {
			[Register ("getPosition", "()Lcom/fenviren/velrevia/mediacontroller/view/MarkerPosition;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPosition.()Lcom/fenviren/velrevia/mediacontroller/view/MarkerPosition;", this, null);
				return global::Java.Lang.Object.GetObject<MarkerPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Type {
			[Register ("getType", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getType.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The componentN methods line up with the constructor by position: each return type in
		/// their descriptors matches the Nth entry of CtorSignature. For example, component3
		/// returns F like angle and component7 returns Z like canRotate.
		/// </summary>
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component3", "()F", "")]
		public unsafe float Component3 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("component3.()F", this, null);
		}

		[Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string Component4 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component5", "()Landroid/graphics/drawable/Drawable;", "")]
		public unsafe global::Android.Graphics.Drawables.Drawable Component5 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Landroid/graphics/drawable/Drawable;", this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component6", "()Lcom/fenviren/velrevia/mediacontroller/view/MarkerPosition;", "")]
		public unsafe MarkerPosition Component6 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component6.()Lcom/fenviren/velrevia/mediacontroller/view/MarkerPosition;", this, null);
			return global::Java.Lang.Object.GetObject<MarkerPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component7", "()Z", "")]
		public unsafe bool Component7 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component7.()Z", this, null);
		}

		[Register ("component8", "()Lcom/fenviren/velrevia/domain/entity/event/Marker;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker Component8 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component8.()Lcom/fenviren/velrevia/domain/entity/event/Marker;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls Java copy with the eight given values and wraps whatever object it returns, using
		/// the same slot layout and null handling as the constructor.
		/// </summary>
		[Register ("copy", CopySignature, "")]
		public unsafe TimeWheelMarker Copy (string id, string type, float angle, string iconId, global::Android.Graphics.Drawables.Drawable icon, MarkerPosition position, bool canRotate, global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker marker)
		{
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_type = JNIEnv.NewString (type);
			IntPtr native_iconId = JNIEnv.NewString (iconId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_type);
				__args [2] = new JniArgumentValue (angle);
				__args [3] = new JniArgumentValue (native_iconId);
				__args [4] = new JniArgumentValue (icon == null ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
				__args [5] = new JniArgumentValue (position == null ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				__args [6] = new JniArgumentValue (canRotate);
				__args [7] = new JniArgumentValue (marker == null ? IntPtr.Zero : marker.Handle);
				// The lookup key is the method name joined to CopySignature with a dot, in the
				// same form the getters use.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy." + CopySignature, this, __args);
				return global::Java.Lang.Object.GetObject<TimeWheelMarker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same cleanup as the constructor; the returned object is already wrapped before
				// these references are dropped.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_type);
				JNIEnv.DeleteLocalRef (native_iconId);
				global::System.GC.KeepAlive (icon);
				global::System.GC.KeepAlive (position);
				global::System.GC.KeepAlive (marker);
			}
		}
	}
}
