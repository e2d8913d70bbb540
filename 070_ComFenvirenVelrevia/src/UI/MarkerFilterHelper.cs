/*
 * Lets managed code drive a Java object of class com/fenviren/velrevia/ui/MarkerFilterHelper by
 * forwarding each call over JNI. Every method builds a one-slot JNI argument block, looks up the
 * Java method by the name-and-signature string in __id through the shared _members table, and
 * invokes it on this object's handle. The managed class has no instance fields. Any state that the
 * toggle and isSelected calls share must therefore live in the Java object. ApplyFilter is the
 * only method that converts data both ways: a managed list goes in as a Java list, and the Java
 * list that comes back is wrapped for managed use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Fenviren.Velrevia.Domain.Entity.Event;
namespace Com.Fenviren.Velrevia.UI {
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/MarkerFilterHelper", DoNotGenerateAcw=true)]
	public sealed class MarkerFilterHelper : global::Java.Lang.Object {

		/// <summary>
		/// Used by the runtime to wrap a Java reference that already exists; transfer says whether
		/// this peer takes over that reference.
		/// </summary>
		internal MarkerFilterHelper (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='MarkerFilterHelper']/constructor[@name='MarkerFilterHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MarkerFilterHelper ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already set when the runtime activates this peer for a Java object that
			// exists, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef lets the peer take over the local reference returned by the
			// allocation.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above. The handle is
			// set first so the managed peer is already bound when it runs.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='MarkerFilterHelper']/method[@name='applyFilter' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.fenviren.velrevia.domain.entity.event.Marker&gt;']]"
		[Register ("applyFilter", "(Ljava/util/List;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> ApplyFilter (global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> markers)
		{
			// The method name is joined with its JNI signature; _members uses this key to find and
			// cache the Java method ID.
			const string __id = "applyFilter.(Ljava/util/List;)Ljava/util/List;";
			// Produces a Java list from the managed list as a local reference; it is deleted in
			// the finally block once the call is done.
			IntPtr native_markers = global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.Marker>.ToLocalJniHandle (markers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_markers);
				// The nonvirtual call runs MarkerFilterHelper's own Java implementation of
				// applyFilter.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned Java list is wrapped as a managed IList, and the wrapper takes over
				// its local reference.
				return global::Android.Runtime.JavaList<Com.Fenviren.Velrevia.Domain.Entity.Event.Marker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java method throws, so each call frees its local reference
				// and the limited JNI local reference table does not fill up over repeated calls.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markers);
				// Keeps markers reachable until the Java call has returned.
				GC.KeepAlive (markers);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='MarkerFilterHelper']/method[@name='isSelected' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.Challenger']]"
		[Register ("isSelected", "(Lcom/fenviren/velrevia/domain/entity/event/Challenger;)Z", "")]
		public unsafe bool IsSelected (global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger challenger)
		{
			const string __id = "isSelected.(Lcom/fenviren/velrevia/domain/entity/event/Challenger;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null challenger is passed as Java null. Otherwise the argument must be a Java
				// peer, because the cast to Java.Lang.Object is what yields its handle.
				__args [0] = new JniArgumentValue ((challenger == null) ? IntPtr.Zero : ((global::Java.Lang.Object) challenger).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Without this, the challenger peer could be collected and its handle released
				// while Java still holds the raw handle taken above.
				GC.KeepAlive (challenger);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='MarkerFilterHelper']/method[@name='isSelected' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.MarkerType']]"
		[Register ("isSelected", "(Lcom/fenviren/velrevia/domain/entity/event/MarkerType;)Z", "")]
		public unsafe bool IsSelected (global::Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType type)
		{
			// The JNI signature in __id, not the managed overload, selects which Java isSelected
			// overload runs.
			const string __id = "isSelected.(Lcom/fenviren/velrevia/domain/entity/event/MarkerType;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='MarkerFilterHelper']/method[@name='toggleChallengerFilter' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.Challenger']]"
		[Register ("toggleChallengerFilter", "(Lcom/fenviren/velrevia/domain/entity/event/Challenger;)V", "")]
		public unsafe void ToggleChallengerFilter (global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger challenger)
		{
			const string __id = "toggleChallengerFilter.(Lcom/fenviren/velrevia/domain/entity/event/Challenger;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((challenger == null) ? IntPtr.Zero : ((global::Java.Lang.Object) challenger).Handle);
				// Returns nothing; any effect of the toggle is visible only through later calls on
				// the same Java object.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (challenger);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='MarkerFilterHelper']/method[@name='toggleMarkerFilter' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.MarkerType']]"
		[Register ("toggleMarkerFilter", "(Lcom/fenviren/velrevia/domain/entity/event/MarkerType;)V", "")]
		public unsafe void ToggleMarkerFilter (global::Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType type)
		{
			const string __id = "toggleMarkerFilter.(Lcom/fenviren/velrevia/domain/entity/event/MarkerType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// Same pattern as ToggleChallengerFilter, but the MarkerType signature selects the
				// other Java method.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (type);
			}
		}
		/// <summary>
		/// One table per class, shared by all instances. It holds the Java class reference and
		/// caches the method and constructor IDs keyed by the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/MarkerFilterHelper", typeof (MarkerFilterHelper));

		internal static IntPtr class_ref {
			get {
				// Raw handle of the Java class, for other code in this assembly that needs it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes the base Java.Lang.Object resolve members through this class's table.
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this names the Java class and managed type that this
			// peer binds, and the base class uses the pair when dispatching calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
