/*
 * Binds a Java RecyclerView adapter class to managed code and carries calls both ways over JNI.
 * Calls from managed code go through each property and method, which packs its arguments and
 * invokes the Java method with the same name and signature through the shared _members table.
 * Calls from Java arrive at the static n_ callbacks, which find the managed peer and call the
 * matching virtual member, so a managed subclass that overrides it is the one that answers. The
 * handler getters build these callbacks lazily and cache them in static fields. The default
 * constructor must start the Java instance, attach its handle, and only then finish construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='SkeletonAdapter']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonAdapter", DoNotGenerateAcw=true)]
	public class SkeletonAdapter : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter {
		/// <summary>
		/// Returns the JNI class handle resolved by _members, the same value ThresholdClass gives.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this class's member table, so the inherited invocation helpers
		/// resolve method IDs against this Java class and not the base adapter's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the binding runtime which Java class and managed type
		/// this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected SkeletonAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the JNI class name, which must match the Register attribute, and caches method
		/// IDs by the "name.signature" strings used below.
		/// </summary>
		static readonly JniPeerMembers _members =             new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonAdapter", typeof (SkeletonAdapter));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='SkeletonAdapter']/constructor[@name='SkeletonAdapter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SkeletonAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this managed peer is only
			// being attached to it, so creating a second Java instance would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;
			// Passing GetType() lets a managed subclass create its own Java counterpart class and
			// not a plain adapter; the null argument list matches the "()V" signature.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes ownership of the local reference returned by creation, so nothing
			// else may release it.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor only after the handle is set, so callbacks made during
				// construction can find this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='SkeletonAdapter']/method[@name='getItemCount' and count(parameter)=0]"
		public override unsafe int ItemCount {
			// The handler name links a Java-side call of getItemCount to GetGetItemCountHandler,
			// which routes it back into this property.
			[Register ("getItemCount", "()I", "GetGetItemCountHandler")]
			get {
				// The key has the form "name.signature" and is used to look up and cache the JNI
				// method ID on first use.
				const string __id = "getItemCount.()I";
				
			// A virtual call, so a Java subclass's override of getItemCount gives the result.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='SkeletonAdapter']/method[@name='getLayoutReference' and count(parameter)=0]"
		protected virtual unsafe int LayoutReference {
			// Protected and virtual, so a managed subclass can supply its own value, and Java
			// reaches that value through n_GetLayoutReference.
			[Register ("getLayoutReference", "()I", "GetGetLayoutReferenceHandler")]
			get {
				const string __id = "getLayoutReference.()I";
				
			// The Java int comes back unchanged; for example, a Java result of 0 is returned as 0.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='SkeletonAdapter']/method[@name='onBindViewHolder' and count(parameter)=2 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int']]"
		[Register ("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler")]
		public override unsafe void OnBindViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
		{
			const string __id = "onBindViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V";
			try {
				// Stack storage for the two JNI arguments; it lives only until this method
				// returns, which is long enough because the call below is synchronous.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null holder is sent as IntPtr.Zero, so Java receives null rather than the call
				// failing here.
				__args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				__args [1] = new JniArgumentValue (position);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps holder reachable until the Java call has finished with its raw handle;
				// otherwise its finalizer could release the reference in the middle of the call.
				global::System.GC.KeepAlive (holder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='SkeletonAdapter']/method[@name='onCreateViewHolder' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='int']]"
		[Register ("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
		public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder (global::Android.Views.ViewGroup parent, int viewType)
		{
			const string __id = "onCreateViewHolder.(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parent is passed to Java as null, in the same way as holder in
				// OnBindViewHolder.
				__args [0] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [1] = new JniArgumentValue (viewType);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned local reference, reusing an existing managed wrapper if there
				// is one, and releases the local reference; a null result comes back as null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same reason as in OnBindViewHolder: parent must outlive the raw handle passed to
				// Java.
				global::System.GC.KeepAlive (parent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='SkeletonAdapter']/method[@name='setAnimationDuration' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAnimationDuration", "(I)V", "GetSetAnimationDuration_IHandler")]
		public virtual unsafe void SetAnimationDuration (int duration)
		{
			const string __id = "setAnimationDuration.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The value goes to Java as a JNI int with no check on this side;
			// SetAnimationDuration(250) delivers exactly 250.
			__args [0] = new JniArgumentValue (duration);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='SkeletonAdapter']/method[@name='setEndAlpha' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setEndAlpha", "(F)V", "GetSetEndAlpha_FHandler")]
		public virtual unsafe void SetEndAlpha (float endAlpha)
		{
			const string __id = "setEndAlpha.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Floats are passed unchanged, so any range rule for alpha values is left to the Java
			// method.
			__args [0] = new JniArgumentValue (endAlpha);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='SkeletonAdapter']/method[@name='setItemCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setItemCount", "(I)V", "GetSetItemCount_IHandler")]
		public virtual unsafe void SetItemCount (int itemCount)
		{
			const string __id = "setItemCount.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Any int, including zero or negative, is forwarded as is; this side keeps no copy,
			// and ItemCount always asks Java again.
			__args [0] = new JniArgumentValue (itemCount);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='SkeletonAdapter']/method[@name='setLayoutReference' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLayoutReference", "(I)V", "GetSetLayoutReference_IHandler")]
		public virtual unsafe void SetLayoutReference (int layoutReference)
		{
			const string __id = "setLayoutReference.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// LayoutReference reads its value from Java and not from a managed field, so a value
			// set here is visible there only through the Java implementation.
			__args [0] = new JniArgumentValue (layoutReference);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='SkeletonAdapter']/method[@name='setStartAlpha' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setStartAlpha", "(F)V", "GetSetStartAlpha_FHandler")]
		public virtual unsafe void SetStartAlpha (float startAlpha)
		{
			const string __id = "setStartAlpha.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same pass-through as SetEndAlpha, so the two alpha setters can be called in either
			// order.
			__args [0] = new JniArgumentValue (startAlpha);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Built on first request and kept for the process lifetime, so the marshalling delegate is
		/// not collected while Java still holds the native entry point.
		/// </summary>
		static Delegate cb_getItemCount;
#pragma warning disable 0169
		static Delegate GetGetItemCountHandler ()
		{
			if (cb_getItemCount == null)
				cb_getItemCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetItemCount);
			return cb_getItemCount;
		}

		/// <summary>
		/// Entry point for Java calls. DoNotTransfer is used because the JNI call owns
		/// native__this, and the wrapper must not release it.
		/// </summary>
		static int n_GetItemCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch picks a managed override when one exists.
			return __this.ItemCount;
		}
#pragma warning restore 0169

		static Delegate cb_getLayoutReference;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as GetGetItemCountHandler, for the layout reference callback.
		/// </summary>
		static Delegate GetGetLayoutReferenceHandler ()
		{
			if (cb_getLayoutReference == null)
				cb_getLayoutReference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLayoutReference);
			return cb_getLayoutReference;
		}

		/// <summary>
		/// Lets Java read the protected LayoutReference, including a managed subclass's override of
		/// it.
		/// </summary>
		static int n_GetLayoutReference (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LayoutReference;
		}
#pragma warning restore 0169

		static Delegate cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
		/// <summary>
		/// Caches the callback used when Java calls onBindViewHolder on this adapter.
		/// </summary>
		static Delegate GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler ()
		{
			if (cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I == null)
				cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I);
			return cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
		}

		/// <summary>
		/// Java passes a holder handle and a position; both are forwarded without checks.
		/// </summary>
		static void n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, int position)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null handle yields a null holder, which reaches OnBindViewHolder as null.
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
			__this.OnBindViewHolder (holder, position);
		}
#pragma warning restore 0169

		static Delegate cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
#pragma warning disable 0169
		/// <summary>
		/// Caches the callback used when Java asks this adapter for a new view holder.
		/// </summary>
		static Delegate GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler ()
		{
			if (cb_onCreateViewHolder_Landroid_view_ViewGroup_I == null)
				cb_onCreateViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_OnCreateViewHolder_Landroid_view_ViewGroup_I);
			return cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
		}

		static IntPtr n_OnCreateViewHolder_Landroid_view_ViewGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_parent, int viewType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_parent, JniHandleOwnership.DoNotTransfer);
			// Turns the managed result into a new local reference for Java to receive; a null
			// result becomes IntPtr.Zero, which Java sees as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnCreateViewHolder (parent, viewType));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setAnimationDuration_I;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching pattern for the int setter callback.
		/// </summary>
		static Delegate GetSetAnimationDuration_IHandler ()
		{
			if (cb_setAnimationDuration_I == null)
				cb_setAnimationDuration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAnimationDuration_I);
			return cb_setAnimationDuration_I;
		}

		/// <summary>
		/// Java to managed for setAnimationDuration; the int reaches the virtual method unchanged.
		/// </summary>
		static void n_SetAnimationDuration_I (IntPtr jnienv, IntPtr native__this, int duration)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAnimationDuration (duration);
		}
#pragma warning restore 0169

		static Delegate cb_setEndAlpha_F;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching pattern for the float setter callback.
		/// </summary>
		static Delegate GetSetEndAlpha_FHandler ()
		{
			if (cb_setEndAlpha_F == null)
				cb_setEndAlpha_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetEndAlpha_F);
			return cb_setEndAlpha_F;
		}

		/// <summary>
		/// Forwards endAlpha to the virtual setter so a managed override sees Java's calls too.
		/// </summary>
		static void n_SetEndAlpha_F (IntPtr jnienv, IntPtr native__this, float endAlpha)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEndAlpha (endAlpha);
		}
#pragma warning restore 0169

		static Delegate cb_setItemCount_I;
#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for setItemCount calls that come from Java.
		/// </summary>
		static Delegate GetSetItemCount_IHandler ()
		{
			if (cb_setItemCount_I == null)
				cb_setItemCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetItemCount_I);
			return cb_setItemCount_I;
		}

		/// <summary>
		/// Forwards itemCount unchanged; no range check is done on either side of this bridge.
		/// </summary>
		static void n_SetItemCount_I (IntPtr jnienv, IntPtr native__this, int itemCount)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetItemCount (itemCount);
		}
#pragma warning restore 0169

		static Delegate cb_setLayoutReference_I;
#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for setLayoutReference calls that come from Java.
		/// </summary>
		static Delegate GetSetLayoutReference_IHandler ()
		{
			if (cb_setLayoutReference_I == null)
				cb_setLayoutReference_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLayoutReference_I);
			return cb_setLayoutReference_I;
		}

		/// <summary>
		/// Forwards layoutReference unchanged to the virtual setter.
		/// </summary>
		static void n_SetLayoutReference_I (IntPtr jnienv, IntPtr native__this, int layoutReference)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLayoutReference (layoutReference);
		}
#pragma warning restore 0169

		static Delegate cb_setStartAlpha_F;
#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for setStartAlpha calls that come from Java.
		/// </summary>
		static Delegate GetSetStartAlpha_FHandler ()
		{
			if (cb_setStartAlpha_F == null)
				cb_setStartAlpha_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetStartAlpha_F);
			return cb_setStartAlpha_F;
		}

		/// <summary>
		/// Forwards startAlpha unchanged, matching n_SetEndAlpha_F.
		/// </summary>
		static void n_SetStartAlpha_F (IntPtr jnienv, IntPtr native__this, float startAlpha)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStartAlpha (startAlpha);
		}
#pragma warning restore 0169

	}
}
