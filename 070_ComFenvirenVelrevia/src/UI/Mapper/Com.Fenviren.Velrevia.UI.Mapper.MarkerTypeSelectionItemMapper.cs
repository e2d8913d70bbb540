/*
 * Wraps a Java mapper that turns a list of MarkerType domain values into a list of
 * MarkerTypeSelectionItem values. A caller creates it with a MarkerFilterHelper, which is passed
 * to the Java constructor, and then calls Map. Each step crosses JNI through the shared _members
 * lookup. The managed list is turned into a Java list on the way in, and the Java result is
 * wrapped as a managed IList on the way out.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Mapper {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.mapper']/class[@name='MarkerTypeSelectionItemMapper']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/mapper/MarkerTypeSelectionItemMapper", DoNotGenerateAcw=true)]
	public sealed class MarkerTypeSelectionItemMapper : global::Java.Lang.Object {


		/// <summary>
		/// Resolves the Java class and its constructor and method IDs by name. The class path and
		/// the descriptors below must match the Java side exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/mapper/MarkerTypeSelectionItemMapper", typeof (MarkerTypeSelectionItemMapper));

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

		internal MarkerTypeSelectionItemMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.mapper']/class[@name='MarkerTypeSelectionItemMapper']/constructor[@name='MarkerTypeSelectionItemMapper' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.ui.MarkerFilterHelper']]"
		[Register (".ctor", "(Lcom/fenviren/velrevia/ui/MarkerFilterHelper;)V", "")]
		public unsafe MarkerTypeSelectionItemMapper (global::Com.Fenviren.Velrevia.UI.MarkerFilterHelper markerFilter)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this wrapper is already bound to an existing Java object, so
			// no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null markerFilter reaches the Java constructor as null. This side does no
				// check.
				__args [0] = new JniArgumentValue ((markerFilter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) markerFilter).Handle);
				// StartCreateInstance, SetHandle and FinishCreateInstance must run in this order,
				// because construction is finished against the reference already bound to this
				// wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/ui/MarkerFilterHelper;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/ui/MarkerFilterHelper;)V", this, __args);
			} finally {
				// Keeps markerFilter alive until the Java constructor has used its handle.
				global::System.GC.KeepAlive (markerFilter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.mapper']/class[@name='MarkerTypeSelectionItemMapper']/method[@name='map' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;? extends com.fenviren.velrevia.domain.entity.event.MarkerType&gt;'] and count(exception)=0]"
		[Register ("map", "(Ljava/util/List;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.UI.Filter.Entity.MarkerTypeSelectionItem> Map (global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType>? types)
		{
			// Converts the managed list into a Java list local reference. This method owns that
			// reference and deletes it in the finally block.
			IntPtr native_types = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType>.ToLocalJniHandle (types);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_types);
				// Calls map on this object's Java class without virtual dispatch. The key is the
				// method name, a dot, and a descriptor that takes one List and returns one List.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("map.(Ljava/util/List;)Ljava/util/List;", this, __args);
				// Wraps the returned Java list as a managed IList and takes over its local
				// reference, so reads go through to the Java list.
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.UI.Filter.Entity.MarkerTypeSelectionItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the call throws, so the argument's local reference is not leaked.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_types);
				global::System.GC.KeepAlive (types);
			}
		}
	}
}
