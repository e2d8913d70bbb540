/*
 * Wraps a Java DiffUtil.Callback subclass that compares a new list and an old list of
 * SwimlaneItem. The constructor hands both lists to Java, new list first. The list properties read
 * and replace them on the Java side through non-virtual calls. DiffUtil calls the two size
 * properties and the two comparison methods with positions into those lists, and each forwards to
 * the Java override through the abstract-method call helpers. The class is sealed and registers no
 * managed callbacks, so all behaviour comes from the Java class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneDiffUtilCallback']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneDiffUtilCallback", DoNotGenerateAcw=true)]
	public sealed partial class SwimlaneDiffUtilCallback : global::AndroidX.RecyclerView.Widget.DiffUtil.Callback {
		/// <summary>
		/// Peer member table shared by all instances; every method and property below finds its
		/// Java method through this class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneDiffUtilCallback", typeof (SwimlaneDiffUtilCallback));

		/// <summary>
		/// Hides the base class_ref so code in this type gets this Java class's reference.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java callback instance; internal, so only this assembly and the
		/// runtime can create peers this way.
		/// </summary>
		internal SwimlaneDiffUtilCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneDiffUtilCallback']/constructor[@name='SwimlaneDiffUtilCallback' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem&gt;'] and parameter[2][@type='java.util.List&lt;mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem&gt;']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe SwimlaneDiffUtilCallback (global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem>? newSwimlaneItems, global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem>? oldSwimlaneItems) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			// The argument order is new list then old list, the reverse of the old/new order used
			// by AreItemsTheSame and AreContentsTheSame, so swapping the arguments here reverses
			// the whole diff.
			var native_newSwimlaneItems = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem>.ToLocalJniHandle (newSwimlaneItems);
			var native_oldSwimlaneItems = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem>.ToLocalJniHandle (oldSwimlaneItems);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_newSwimlaneItems);
				__args [1] = new JniArgumentValue (native_oldSwimlaneItems);
				// Create, bind the handle, then run the Java constructor, in the same order as the
				// other wrapped constructors.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// Both local references are released after construction.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newSwimlaneItems);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oldSwimlaneItems);
				global::System.GC.KeepAlive (newSwimlaneItems);
				global::System.GC.KeepAlive (oldSwimlaneItems);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneDiffUtilCallback']/method[@name='getNewListSize' and count(parameter)=0]"
		public override unsafe int NewListSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneDiffUtilCallback']/method[@name='getNewListSize' and count(parameter)=0]"
			[Register ("getNewListSize", "()I", "")]
			get {
				// Calls Java getNewListSize; DiffUtil treats it as the exclusive upper bound for
				// newItemPosition.
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getNewListSize.()I", this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneDiffUtilCallback']/method[@name='getNewSwimlaneItems' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem>? NewSwimlaneItems {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneDiffUtilCallback']/method[@name='getNewSwimlaneItems' and count(parameter)=0]"
			[Register ("getNewSwimlaneItems", "()Ljava/util/List;", "")]
			get {
				// Calls getNewSwimlaneItems non-virtually and wraps the returned list reference,
				// taking over that local reference; each read builds a new wrapper.
				return global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNewSwimlaneItems.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneDiffUtilCallback']/method[@name='setNewSwimlaneItems' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setNewSwimlaneItems", "(Ljava/util/List;)V", "")]
			set {
				// Converts the value to a Java list and hands it to setNewSwimlaneItems; the local
				// reference is deleted after the call.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setNewSwimlaneItems.(Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneDiffUtilCallback']/method[@name='getOldListSize' and count(parameter)=0]"
		public override unsafe int OldListSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneDiffUtilCallback']/method[@name='getOldListSize' and count(parameter)=0]"
			[Register ("getOldListSize", "()I", "")]
			get {
				// Calls Java getOldListSize; this is the exclusive upper bound for
				// oldItemPosition.
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getOldListSize.()I", this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneDiffUtilCallback']/method[@name='getOldSwimlaneItems' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem>? OldSwimlaneItems {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneDiffUtilCallback']/method[@name='getOldSwimlaneItems' and count(parameter)=0]"
			[Register ("getOldSwimlaneItems", "()Ljava/util/List;", "")]
			get {
				// Works like NewSwimlaneItems, but reads the old list.
				return global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOldSwimlaneItems.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneDiffUtilCallback']/method[@name='setOldSwimlaneItems' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setOldSwimlaneItems", "(Ljava/util/List;)V", "")]
			set {
				// Works like the NewSwimlaneItems setter, but replaces the old list.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOldSwimlaneItems.(Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneDiffUtilCallback']/method[@name='areContentsTheSame' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("areContentsTheSame", "(II)Z", "")]
		public override unsafe bool AreContentsTheSame (int oldItemPosition, int newItemPosition)
		{
			// Both positions go to Java unchanged; DiffUtil asks this only for pairs that
			// AreItemsTheSame has already matched, to decide whether the matched item needs a
			// change notification.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (oldItemPosition);
			__args [1] = new JniArgumentValue (newItemPosition);
			bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("areContentsTheSame.(II)Z", this, __args);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneDiffUtilCallback']/method[@name='areItemsTheSame' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("areItemsTheSame", "(II)Z", "")]
		public override unsafe bool AreItemsTheSame (int oldItemPosition, int newItemPosition)
		{
			// Identity check between an old position and a new position. For example, with old [A,
			// B] and new [B, C], DiffUtil can call this with (1, 0) to learn that old B and new B
			// are the same item, which gives a move or keep instead of a remove plus an insert.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (oldItemPosition);
			__args [1] = new JniArgumentValue (newItemPosition);
			bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("areItemsTheSame.(II)Z", this, __args);
			return __ret;
		}

	}
}
