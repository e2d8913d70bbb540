/*
 * Wraps a Java object that bundles a RecyclerView view holder, an integer position and an item
 * value, and reads them back through JNI. The public constructor builds the Java object from those
 * three values. The Holder, Item and Position getters each call the matching Java getter on that
 * object. The internal constructor instead wraps a Java instance that already exists. Every member
 * finds its JNI class and method through the one static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lanlelix.Compositeadapter.Cell {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanlelix.compositeadapter.cell']/class[@name='ClickItem']"
	[global::Android.Runtime.Register ("com/lanlelix/compositeadapter/cell/ClickItem", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T", "VIEW_HOLDER extends androidx.recyclerview.widget.RecyclerView.ViewHolder"})]
	public sealed class ClickItem : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		internal ClickItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Static member table keyed by the JNI class name; the constructor and all three getters
		// look up the Java methods they call through it.
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/lanlelix/compositeadapter/cell/ClickItem", typeof (ClickItem));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanlelix.compositeadapter.cell']/class[@name='ClickItem']/constructor[@name='ClickItem' and count(parameter)=3 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int'] and parameter[3][@type='T']]"
		[global::Android.Runtime.Register (".ctor", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/lang/Object;)V", "")]
		public unsafe ClickItem (global::Java.Lang.Object holder, int position, global::Java.Lang.Object item) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature taking a ViewHolder, an int and an Object and returning void; it must
			// match the Java constructor exactly or the constructor will not be found.
			const string __id = "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/lang/Object;)V";

			// A non-zero handle means a Java instance is already bound to this wrapper, as when
			// Java created the object first and then asked for a managed peer, so a second Java
			// object is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both object arguments become JNI local references for the duration of the call; the
			// finally block deletes them, so repeated construction does not build up local
			// references.
			var native_holder = global::Android.Runtime.JNIEnv.ToLocalJniHandle (holder);
			var native_item = global::Android.Runtime.JNIEnv.ToLocalJniHandle (item);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_holder);
				__args [1] = new JniArgumentValue (position);
				__args [2] = new JniArgumentValue (native_item);
				// SetHandle binds the new Java reference to this wrapper and takes over the local
				// reference before FinishCreateInstance completes construction, so the wrapper is
				// registered by the time construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_holder);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_item);
				// KeepAlive holds the managed wrappers, and so the Java objects behind them, until
				// the JNI call has returned, even though their handles were last used above.
				global::System.GC.KeepAlive (holder);
				global::System.GC.KeepAlive (item);
			}
		}


		// Calls getHolder nonvirtually, which is enough because the class is sealed and nothing
		// can override it; a Java null comes back as null, otherwise the returned wrapper takes
		// over the local reference.
		public unsafe global::Java.Lang.Object? Holder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.cell']/class[@name='ClickItem']/method[@name='getHolder' and count(parameter)=0]"
			[Register ("getHolder", "()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "")]
			get {
				const string __id = "getHolder.()Landroidx/recyclerview/widget/RecyclerView$ViewHolder;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// The Java type parameter T is erased to Object at the JNI level, so the item comes back
		// as a plain Java.Lang.Object that callers must convert themselves.
		public unsafe global::Java.Lang.Object? Item {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.cell']/class[@name='ClickItem']/method[@name='getItem' and count(parameter)=0]"
			[Register ("getItem", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getItem.()Ljava/lang/Object;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// The int comes straight back from the JNI call; a primitive needs no wrapper and no
		// reference handling.
		public unsafe int Position {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlelix.compositeadapter.cell']/class[@name='ClickItem']/method[@name='getPosition' and count(parameter)=0]"
			[Register ("getPosition", "()I", "")]
			get {
				const string __id = "getPosition.()I";

				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

	}
}
