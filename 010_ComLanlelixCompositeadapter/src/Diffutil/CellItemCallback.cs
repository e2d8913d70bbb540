/*
 * Lets C# code use and subclass a Java DiffUtil item callback whose items are cells, with calls
 * crossing JNI in both directions. Each of the three Java methods has a C# override that calls the
 * Java implementation through the shared peer members. Each also has a static n_ entry point,
 * which Java reaches through the handler named in the Register attribute when a C# subclass
 * overrides that method. A handler builds its delegate once and caches it in a static field. Cells
 * cross as plain Java objects, and their cell type is not checked on the C# side.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Lanlelix.Compositeadapter.Diffutil {
	/// <summary>
	/// The Java type parameter CELL is erased here, so the overrides take and return
	/// Java.Lang.Object.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/lanlelix/compositeadapter/diffutil/CellItemCallback", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"CELL extends com.lanlelix.compositeadapter.cell.Cell<? extends java.lang.Object, ? extends androidx.recyclerview.widget.RecyclerView.ViewHolder>"})]
	public class CellItemCallback : global::AndroidX.RecyclerView.Widget.DiffUtil.ItemCallback {
		// Resolves the Java class once; method IDs looked up by name and signature are cached
		// through it.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanlelix/compositeadapter/diffutil/CellItemCallback", typeof (CellItemCallback));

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

		// Used when the runtime wraps an existing Java object, including one created on the Java
		// side for a C# subclass.
		protected CellItemCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/package[@name='com.lanlelix.compositeadapter.diffutil']/class[@name='CellItemCallback']/constructor[@name='CellItemCallback' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CellItemCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when the handle is already set, as it is when Java made the
			// object first and this constructor runs to attach the C# peer.
			if (Handle != IntPtr.Zero)
				return;

			// Order matters: the local reference from StartCreateInstance is adopted as this
			// object's handle before FinishCreateInstance runs the Java constructor on it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Cached marshaling delegate for areContentsTheSame; it stays null until the handler first
		// runs.
		static  Delegate cb_areContentsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
		// Named in the Register attribute below. The runtime calls it when it registers a C#
		// subclass that overrides AreContentsTheSame. The static field keeps the delegate
		// reachable for as long as Java may call it.
		static Delegate GetAreContentsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_Handler ()
		{
			if (cb_areContentsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_ == null)
				cb_areContentsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_AreContentsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_);
			return cb_areContentsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_;
		}

		// Java-to-C# entry point. It looks up the C# object for native__this and wraps both cells
		// without taking ownership of Java's references, then runs the C# override. The !
		// operators only silence nullability warnings, so a null cell from Java reaches the
		// override as null.
		static bool n_AreContentsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldItem, IntPtr native_newItem)
		{
			global::Com.Lanlelix.Compositeadapter.Diffutil.CellItemCallback __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Diffutil.CellItemCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? oldItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_oldItem, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? newItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newItem, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AreContentsTheSame (oldItem!, newItem!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.lanlelix.compositeadapter.diffutil']/class[@name='CellItemCallback']/method[@name='areContentsTheSame' and count(parameter)=2 and parameter[1][@type='com.lanlelix.compositeadapter.cell.Cell'] and parameter[2][@type='com.lanlelix.compositeadapter.cell.Cell']]"
		[Register ("areContentsTheSame", "(Lcom/lanlelix/compositeadapter/cell/Cell;Lcom/lanlelix/compositeadapter/cell/Cell;)Z", "GetAreContentsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_Handler")]
		public override unsafe bool AreContentsTheSame (global::Java.Lang.Object oldItem, global::Java.Lang.Object newItem)
		{
			// Local references are made for the call and deleted in finally, so a thrown Java
			// exception does not leak them. KeepAlive stops the wrappers from being collected
			// while Java still uses their handles.
			IntPtr native_oldItem = JNIEnv.ToLocalJniHandle (oldItem);
			IntPtr native_newItem = JNIEnv.ToLocalJniHandle (newItem);
			try {
				// stackalloc holds the two JNI arguments on the stack for this call only; each
				// argument wraps one of the local references above.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_oldItem);
				__args [1] = new JniArgumentValue (native_newItem);
				// If this object is a C# subclass, the virtual invoke calls the Java method
				// non-virtually. A base.AreContentsTheSame call from an override therefore reaches
				// Java instead of looping back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("areContentsTheSame.(Lcom/lanlelix/compositeadapter/cell/Cell;Lcom/lanlelix/compositeadapter/cell/Cell;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_oldItem);
				JNIEnv.DeleteLocalRef (native_newItem);
				global::System.GC.KeepAlive (oldItem);
				global::System.GC.KeepAlive (newItem);
			}
		}

		// Same caching pattern as for areContentsTheSame, here for areItemsTheSame.
		static  Delegate cb_areItemsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
		static Delegate GetAreItemsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_Handler ()
		{
			if (cb_areItemsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_ == null)
				cb_areItemsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_AreItemsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_);
			return cb_areItemsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_;
		}

		// Mirrors the areContentsTheSame entry point; the C# result goes back to Java as a JNI
		// boolean.
		static bool n_AreItemsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldItem, IntPtr native_newItem)
		{
			global::Com.Lanlelix.Compositeadapter.Diffutil.CellItemCallback __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Diffutil.CellItemCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? oldItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_oldItem, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? newItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newItem, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AreItemsTheSame (oldItem!, newItem!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.lanlelix.compositeadapter.diffutil']/class[@name='CellItemCallback']/method[@name='areItemsTheSame' and count(parameter)=2 and parameter[1][@type='com.lanlelix.compositeadapter.cell.Cell'] and parameter[2][@type='com.lanlelix.compositeadapter.cell.Cell']]"
		[Register ("areItemsTheSame", "(Lcom/lanlelix/compositeadapter/cell/Cell;Lcom/lanlelix/compositeadapter/cell/Cell;)Z", "GetAreItemsTheSame_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_Handler")]
		public override unsafe bool AreItemsTheSame (global::Java.Lang.Object oldItem, global::Java.Lang.Object newItem)
		{
			// Same reference handling as AreContentsTheSame: two local references are made, used
			// for one call, and released even when the call fails.
			IntPtr native_oldItem = JNIEnv.ToLocalJniHandle (oldItem);
			IntPtr native_newItem = JNIEnv.ToLocalJniHandle (newItem);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_oldItem);
				__args [1] = new JniArgumentValue (native_newItem);
				// Works like the areContentsTheSame call, so a C# subclass calling base reaches
				// the Java implementation.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("areItemsTheSame.(Lcom/lanlelix/compositeadapter/cell/Cell;Lcom/lanlelix/compositeadapter/cell/Cell;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_oldItem);
				JNIEnv.DeleteLocalRef (native_newItem);
				global::System.GC.KeepAlive (oldItem);
				global::System.GC.KeepAlive (newItem);
			}
		}

		// Caches the delegate for getChangePayload, whose marshaler returns a JNI reference rather
		// than a boolean.
		static  Delegate cb_getChangePayload_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_;
#pragma warning disable 0169
		static Delegate GetGetChangePayload_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_Handler ()
		{
			if (cb_getChangePayload_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_ == null)
				cb_getChangePayload_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetChangePayload_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_);
			return cb_getChangePayload_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_;
		}

		// The payload from the C# override is handed back as a new local reference, which Java
		// receives as the method's return value.
		static IntPtr n_GetChangePayload_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldItem, IntPtr native_newItem)
		{
			global::Com.Lanlelix.Compositeadapter.Diffutil.CellItemCallback __this = global::Java.Lang.Object.GetObject<global::Com.Lanlelix.Compositeadapter.Diffutil.CellItemCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? oldItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_oldItem, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? newItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newItem, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.GetChangePayload (oldItem!, newItem!));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.lanlelix.compositeadapter.diffutil']/class[@name='CellItemCallback']/method[@name='getChangePayload' and count(parameter)=2 and parameter[1][@type='com.lanlelix.compositeadapter.cell.Cell'] and parameter[2][@type='com.lanlelix.compositeadapter.cell.Cell']]"
		[Register ("getChangePayload", "(Lcom/lanlelix/compositeadapter/cell/Cell;Lcom/lanlelix/compositeadapter/cell/Cell;)Ljava/lang/Object;", "GetGetChangePayload_Lcom_lanlelix_compositeadapter_cell_Cell_Lcom_lanlelix_compositeadapter_cell_Cell_Handler")]
		public override unsafe global::Java.Lang.Object? GetChangePayload (global::Java.Lang.Object oldItem, global::Java.Lang.Object newItem)
		{
			IntPtr native_oldItem = JNIEnv.ToLocalJniHandle (oldItem);
			IntPtr native_newItem = JNIEnv.ToLocalJniHandle (newItem);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_oldItem);
				__args [1] = new JniArgumentValue (native_newItem);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getChangePayload.(Lcom/lanlelix/compositeadapter/cell/Cell;Lcom/lanlelix/compositeadapter/cell/Cell;)Ljava/lang/Object;", this, __args);
				// TransferLocalRef gives the returned wrapper ownership of the result reference,
				// so it is not deleted here; a null result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument references are deleted here; the result reference belongs to
				// the wrapper returned above.
				JNIEnv.DeleteLocalRef (native_oldItem);
				JNIEnv.DeleteLocalRef (native_newItem);
				global::System.GC.KeepAlive (oldItem);
				global::System.GC.KeepAlive (newItem);
			}
		}
	}
}
