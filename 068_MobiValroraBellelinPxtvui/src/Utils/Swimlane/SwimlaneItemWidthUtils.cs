/*
 * Exposes three static Java methods to .NET code through JNI. Each takes a View, and in two cases
 * also a parent ViewGroup and possibly an int, and none returns a value. Each wrapper writes its
 * arguments into a stack array in the order of the JNI signature and invokes the method through
 * the shared _members object. A finally block then keeps every passed view alive until the call
 * has ended. A null view is passed to Java as null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Swimlane  {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.swimlane']/class[@name='SwimlaneItemWidthUtils']"
	[Register ("mobi/valrora/bellelin/pxtvui/utils/swimlane/SwimlaneItemWidthUtils", DoNotGenerateAcw=true)]
	public class SwimlaneItemWidthUtils : global::Java.Lang.Object {
		/// <summary>
		/// This is the JNI handle of the bound Java class, taken from _members. The new modifier
		/// hides the base member of the same name.
		/// </summary>
		internal 
		new 
		static System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		
		/// <summary>
		/// Wraps an existing Java reference. The transfer value tells the base class whether to
		/// adopt the incoming handle or leave it with the caller.
		/// </summary>
		protected SwimlaneItemWidthUtils (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.swimlane']/class[@name='SwimlaneItemWidthUtils']/method[@name='setNowOnTvItemWidth' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("setNowOnTvItemWidth", "(Landroid/view/View;)V", "")]
		public static unsafe void SetNowOnTvItemWidth (global::Android.Views.View view)
		{
			const string __id = "setNowOnTvItemWidth.(Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((Java.Lang.Object) view).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.swimlane']/class[@name='SwimlaneItemWidthUtils']/method[@name='setVerticalNowOnTvItemTabletWidth' and count(parameter)=3 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int']]"
		[Register ("setVerticalNowOnTvItemTabletWidth", "(Landroid/view/ViewGroup;Landroid/view/View;I)V", "")]
		public static unsafe void SetVerticalNowOnTvItemTabletWidth (global::Android.Views.ViewGroup parent, global::Android.Views.View view, int noOfColumns)
		{
			// The signature reads ViewGroup, View, int and returns void, so __args positions 0, 1
			// and 2 must follow that order.
			const string __id = "setVerticalNowOnTvItemTabletWidth.(Landroid/view/ViewGroup;Landroid/view/View;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((Java.Lang.Object) parent).Handle);
				__args [1] = new JniArgumentValue (view == null ? IntPtr.Zero : ((Java.Lang.Object) view).Handle);
				// noOfColumns is copied by value as a JNI int, so nothing needs to be released for
				// it.
				__args [2] = new JniArgumentValue (noOfColumns);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both peers are kept reachable until the call ends; GC.KeepAlive on a null
				// argument does nothing.
				GC.KeepAlive (parent);
				GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.swimlane']/class[@name='SwimlaneItemWidthUtils']/method[@name='setVerticalNowOnTvItemWidth' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='android.view.View']]"
		[Register ("setVerticalNowOnTvItemWidth", "(Landroid/view/ViewGroup;Landroid/view/View;)V", "")]
		public static unsafe void SetVerticalNowOnTvItemWidth (global::Android.Views.ViewGroup parent, global::Android.Views.View view)
		{
			const string __id = "setVerticalNowOnTvItemWidth.(Landroid/view/ViewGroup;Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((Java.Lang.Object) parent).Handle);
				__args [1] = new JniArgumentValue (view == null ? IntPtr.Zero : ((Java.Lang.Object) view).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (parent);
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Built once in the type initializer, and every member above reads the class handle,
		/// managed type and method ids from it. The JNI class name here must equal the Java class's
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/swimlane/SwimlaneItemWidthUtils", typeof (SwimlaneItemWidthUtils));
	}
}
