/*
 * Wraps the Java FilterUI value object, which holds a Filter.Type, a list of FilterItem and a
 * selected index. The constructor and Copy convert the managed list to a Java list and pass all
 * three values in the order type, items, index. The Type, Items and SelectedIndex getters and the
 * Component1 to Component3 methods read values back through nonvirtual JNI calls keyed by
 * "name.descriptor". Returned object references are wrapped and their local references handed to
 * the wrapper, while the int comes back as a plain value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Cycling.Page.Entity {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page.entity']/class[@name='FilterUI']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/cycling/page/entity/FilterUI", DoNotGenerateAcw=true)]
	public sealed partial class FilterUI : global::Java.Lang.Object {


		/// <summary>
		/// Hides the base class_ref with the handle of the FilterUI Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this table makes inherited members look up methods on FilterUI.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java FilterUI, such as the result of Copy; the transfer value says
		/// whether this wrapper takes over the reference.
		/// </summary>
		internal FilterUI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/cycling/page/entity/FilterUI", typeof (FilterUI));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page.entity']/class[@name='FilterUI']/constructor[@name='FilterUI' and count(parameter)=3 and parameter[1][@type='com.fenviren.velrevia.domain.entity.stats.cycling.Filter.Type'] and parameter[2][@type='java.util.List&lt;com.fenviren.velrevia.domain.entity.stats.cycling.FilterItem&gt;'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;Ljava/util/List;I)V", "")]
		public unsafe FilterUI (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type type, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.FilterItem>? items, int selectedIndex) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the Java side already created this object, the handle is set and no second Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Converts items into a Java list reference that this constructor owns and deletes in
			// the finally block.
			IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.FilterItem>.ToLocalJniHandle (items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// type is a Java object reference, so a null one goes to Java as a null reference;
				// otherwise its handle is passed.
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_items);
				__args [2] = new JniArgumentValue (selectedIndex);
				// The descriptor here, in FinishCreateInstance and in the Register attribute must
				// match exactly, and the argument slots must follow it: type, items,
				// selectedIndex.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;Ljava/util/List;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;Ljava/util/List;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_items);
				// Keeps type and items reachable until construction ends, so handles read from
				// them stay valid during the JNI call.
				GC.KeepAlive (type);
				GC.KeepAlive (items);
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.FilterItem>? Items {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page.entity']/class[@name='FilterUI']/method[@name='getItems' and count(parameter)=0]"
			[Register ("getItems", "()Ljava/util/List;", "")]
			get {
				const string __id = "getItems.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned Java list as an IList and takes over its local
				// reference.
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.FilterItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int SelectedIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page.entity']/class[@name='FilterUI']/method[@name='getSelectedIndex' and count(parameter)=0]"
			[Register ("getSelectedIndex", "()I", "")]
			get {
				const string __id = "getSelectedIndex.()I";
				// An int result needs no reference cleanup; the value comes straight back from the
				// JNI call.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
		}

		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type? Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page.entity']/class[@name='FilterUI']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;", "")]
			get {
				const string __id = "getType.()Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Filter.Type is a nested Java class, hence Filter$Type in the descriptor;
				// GetObject wraps the returned reference.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page.entity']/class[@name='FilterUI']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type? Component1 ()
		{
			// component1 has the same return descriptor as getType, and Component2 and Component3
			// match getItems and getSelectedIndex, following the constructor's parameter order.
			const string __id = "component1.()Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page.entity']/class[@name='FilterUI']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.FilterItem>? Component2 ()
		{
			const string __id = "component2.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.FilterItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page.entity']/class[@name='FilterUI']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()I", "")]
		public unsafe int Component3 ()
		{
			const string __id = "component3.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.cycling.page.entity']/class[@name='FilterUI']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='com.fenviren.velrevia.domain.entity.stats.cycling.Filter.Type'] and parameter[2][@type='java.util.List&lt;com.fenviren.velrevia.domain.entity.stats.cycling.FilterItem&gt;'] and parameter[3][@type='int']]"
		[Register ("copy", "(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;Ljava/util/List;I)Lcom/fenviren/velrevia/ui/stats/cycling/page/entity/FilterUI;", "")]
		public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Cycling.Page.Entity.FilterUI? Copy (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Filter.Type? type, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.FilterItem>? items, int selectedIndex)
		{
			// Arguments are handled as in the constructor: the list becomes an owned local
			// reference, and type passes its handle or null.
			IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.FilterItem>.ToLocalJniHandle (items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_items);
				__args [2] = new JniArgumentValue (selectedIndex);
				// copy runs on this instance through a nonvirtual call and returns a FilterUI
				// reference that GetObject wraps.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Filter$Type;Ljava/util/List;I)Lcom/fenviren/velrevia/ui/stats/cycling/page/entity/FilterUI;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Cycling.Page.Entity.FilterUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_items);
				// Keeps both arguments reachable until copy returns.
				GC.KeepAlive (type);
				GC.KeepAlive (items);
			}
		}

	}
}
