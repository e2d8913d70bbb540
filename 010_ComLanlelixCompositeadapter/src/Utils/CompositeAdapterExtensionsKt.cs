/*
 * Exposes to C# the static Java methods of the library's utilities class. Judging by their
 * signatures, these read or store a cell for a view or view holder, read a view holder for a view,
 * store a view holder, and read a view holder's context. Every method packs its arguments into a
 * stack array of JNI values and invokes the static Java method by name and signature through the
 * shared peer members. For object results, it wraps the returned local reference, which the
 * wrapper then owns. A null view or view holder is passed to Java as a zero handle rather than
 * rejected in C#. Getters return Java.Lang.Object because the Java type parameters are erased, so
 * callers must cast.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Lanlelix.Compositeadapter.Utils {
	[global::Android.Runtime.RegisterAttribute ("com/lanlelix/compositeadapter/utils/CompositeAdapterExtensionsKt", DoNotGenerateAcw=true)]
	public sealed class CompositeAdapterExtensionsKt : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class once; static method IDs are looked up by name and signature
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanlelix/compositeadapter/utils/CompositeAdapterExtensionsKt", typeof (CompositeAdapterExtensionsKt));

		/// <summary>
		/// Handle of the Java class, read through the peer members' cached class reference.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class and type tell the runtime where the Java class ends and C# overrides
		/// begin; both come from the shared peer members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference. This class offers no way to create a Java
		/// instance, and every Java method it exposes is static.
		/// </summary>
		internal CompositeAdapterExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/package[@name='com.lanlelix.compositeadapter.utils']/kotlin-class[@name='CompositeAdapterExtensionsKt']/method[@name='getCompositeAdapterCell' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getCompositeAdapterCell", "(Landroid/view/View;)Lcom/lanlelix/compositeadapter/cell/Cell;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"CELL extends com.lanlelix.compositeadapter.cell.Cell<? extends java.lang.Object, ? extends androidx.recyclerview.widget.RecyclerView.ViewHolder>"})]
		public static unsafe global::Java.Lang.Object? GetCompositeAdapterCell (global::Android.Views.View? obj)
		{
			try {
				// One-slot stack array that lives only for this call, so it needs no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The view is passed as a borrowed handle with no new local reference. KeepAlive
				// in finally stops it from being collected before Java returns.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCompositeAdapterCell.(Landroid/view/View;)Lcom/lanlelix/compositeadapter/cell/Cell;", __args);
				// TransferLocalRef makes the returned wrapper own the result reference; a null
				// result yields null, and the caller casts to its cell type.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.lanlelix.compositeadapter.utils']/kotlin-class[@name='CompositeAdapterExtensionsKt']/method[@name='getCompositeAdapterCell' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[Register ("getCompositeAdapterCell", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Lcom/lanlelix/compositeadapter/cell/Cell;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"CELL extends com.lanlelix.compositeadapter.cell.Cell<? extends java.lang.Object, ? extends androidx.recyclerview.widget.RecyclerView.ViewHolder>"})]
		public static unsafe global::Java.Lang.Object? GetCompositeAdapterCell (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same as the view overload, but it reads the cell from a view holder. Overloads
				// are picked by the C# argument type, so a bare null argument is ambiguous and
				// needs a cast.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCompositeAdapterCell.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Lcom/lanlelix/compositeadapter/cell/Cell;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.lanlelix.compositeadapter.utils']/kotlin-class[@name='CompositeAdapterExtensionsKt']/method[@name='getCompositeAdapterViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getCompositeAdapterViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"VIEW_HOLDER extends androidx.recyclerview.widget.RecyclerView.ViewHolder"})]
		public static unsafe global::Java.Lang.Object? GetCompositeAdapterViewHolder (global::Android.Views.View? obj)
		{
			// Reads from a view, which is passed as a borrowed handle and kept alive until Java
			// returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The result is wrapped as Java.Lang.Object, and callers cast it to their view
				// holder type.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCompositeAdapterViewHolder.(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.lanlelix.compositeadapter.utils']/kotlin-class[@name='CompositeAdapterExtensionsKt']/method[@name='getContext' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[Register ("getContext", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Landroid/content/Context;", "")]
		public static unsafe global::Android.Content.Context GetContext (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// obj is declared non-null, yet a null still passes as a zero handle; the result
				// is wrapped as a Context.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getContext.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Landroid/content/Context;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.lanlelix.compositeadapter.utils']/kotlin-class[@name='CompositeAdapterExtensionsKt']/method[@name='setCompositeAdapterCell' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.lanlelix.compositeadapter.cell.Cell']]"
		[Register ("setCompositeAdapterCell", "(Landroid/view/View;Lcom/lanlelix/compositeadapter/cell/Cell;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"CELL extends com.lanlelix.compositeadapter.cell.Cell<? extends java.lang.Object, ? extends androidx.recyclerview.widget.RecyclerView.ViewHolder>"})]
		public static unsafe void SetCompositeAdapterCell (global::Android.Views.View? obj, global::Java.Lang.Object cell)
		{
			const string __id = "setCompositeAdapterCell.(Landroid/view/View;Lcom/lanlelix/compositeadapter/cell/Cell;)V";
			// Unlike obj, the cell gets its own local reference, which is deleted in finally so it
			// is released even when the Java call throws.
			IntPtr native_cell = global::Android.Runtime.JNIEnv.ToLocalJniHandle (cell);
			try {
				// Argument order must match the signature: the view first, then the cell.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_cell);
				// There is no result to wrap; only the argument references need cleanup.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cell);
				GC.KeepAlive (obj);
				GC.KeepAlive (cell);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.lanlelix.compositeadapter.utils']/kotlin-class[@name='CompositeAdapterExtensionsKt']/method[@name='setCompositeAdapterCell' and count(parameter)=2 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='com.lanlelix.compositeadapter.cell.Cell']]"
		[Register ("setCompositeAdapterCell", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Lcom/lanlelix/compositeadapter/cell/Cell;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"CELL extends com.lanlelix.compositeadapter.cell.Cell<? extends java.lang.Object, ? extends androidx.recyclerview.widget.RecyclerView.ViewHolder>"})]
		public static unsafe void SetCompositeAdapterCell (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? obj, global::Java.Lang.Object cell)
		{
			const string __id = "setCompositeAdapterCell.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Lcom/lanlelix/compositeadapter/cell/Cell;)V";
			// Same reference handling as the view overload: the cell's local reference is created
			// here and released in finally.
			IntPtr native_cell = global::Android.Runtime.JNIEnv.ToLocalJniHandle (cell);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_cell);
				// Invokes the view-holder overload, which is chosen by the JNI signature in __id
				// rather than by the method name alone.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cell);
				GC.KeepAlive (obj);
				GC.KeepAlive (cell);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.lanlelix.compositeadapter.utils']/kotlin-class[@name='CompositeAdapterExtensionsKt']/method[@name='setCompositeAdapterViewHolder' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[Register ("setCompositeAdapterViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "")]
		public static unsafe void SetCompositeAdapterViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the view holder is passed, borrowed without a new local reference, so
				// finally has nothing to delete and only keeps it alive.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setCompositeAdapterViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", __args);
			} finally {
				GC.KeepAlive (obj);
			}
		}
	}
}
