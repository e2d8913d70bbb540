/*
 * Wraps a Java RecyclerView item decoration class so that managed code can create it, read and
 * write its context field, read a margin resource id, and set each of the four side margins. Every
 * member goes through the shared static _members table. That table looks up Java fields and
 * methods by name plus JNI signature and invokes them on the Java object behind this wrapper. Each
 * virtual member also has a static n_ callback and a lazily created delegate, so that calls made
 * from Java can reach a managed override. An instance must hold a Java handle, from either
 * constructor, before any member is used.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Recyclerview.Decoration {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.recyclerview.decoration']/class[@name='MarginItemDecoration']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/recyclerview/decoration/MarginItemDecoration", DoNotGenerateAcw=true)]
	public class MarginItemDecoration : global::AndroidX.RecyclerView.Widget.RecyclerView.ItemDecoration {
		/// <summary>
		/// Keyed by the Java class path; class_ref, ThresholdClass and ThresholdType all read from
		/// this one table, so they always refer to the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/recyclerview/decoration/MarginItemDecoration", typeof (MarginItemDecoration));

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
		/// Used when a Java object of this type already exists and needs a managed wrapper;
		/// transfer tells how the passed reference is to be owned.
		/// </summary>
		protected MarginItemDecoration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.recyclerview.decoration']/class[@name='MarginItemDecoration']/field[@name='context']"
		[Register ("context")]
		protected global::Android.Content.Context Context {
			// Reads the Java field on every access rather than a managed copy; the id string joins
			// the field name and its JNI type signature.
			get {
				const string __id = "context.Landroid/content/Context;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from the field read to the returned
				// wrapper, so it is released with that wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "context.Landroid/content/Context;";
				// The local handle exists only for this write and is deleted in finally, even if
				// SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.recyclerview.decoration']/class[@name='MarginItemDecoration']/method[@name='<init>' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MarginItemDecoration (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, as on a subclass or handle path, no second one
			// is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context reaches Java as a null reference, IntPtr.Zero.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Creation runs in three steps: StartCreateInstance makes the Java object,
				// SetHandle binds it to this wrapper, and FinishCreateInstance then runs the Java
				// constructor. This order lets Java callbacks made during construction find the
				// managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the JNI calls end, so its handle stays valid
				// throughout.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Created on first request by GetGetMarginResourceIdHandler and reused afterwards.
		/// </summary>
		static Delegate cb_getMarginResourceId;
#pragma warning disable 0169
		static Delegate GetGetMarginResourceIdHandler ()
		{
			if (cb_getMarginResourceId == null)
				cb_getMarginResourceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMarginResourceId);
			return cb_getMarginResourceId;
		}

		/// <summary>
		/// Entry point when Java calls getMarginResourceId. It finds the managed wrapper for
		/// native__this without taking ownership of the reference and returns its MarginResourceId,
		/// so a managed override supplies the value.
		/// </summary>
		static int n_GetMarginResourceId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Recyclerview.Decoration.MarginItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MarginResourceId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java getMarginResourceId as a virtual call, so an override in a Java subclass
		/// runs; the int is returned exactly as Java gives it.
		/// </summary>
		protected unsafe virtual int MarginResourceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.recyclerview.decoration']/class[@name='MarginItemDecoration']/method[@name='getMarginResourceId' and count(parameter)=0]"
			[Register ("getMarginResourceId", "()I", "GetGetMarginResourceIdHandler")]
			get {
				const string __id = "getMarginResourceId.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same lazy delegate pattern as cb_getMarginResourceId, here for setBottomMargin.
		/// </summary>
		static Delegate cb_setBottomMargin_I;
#pragma warning disable 0169
		static Delegate GetSetBottomMargin_IHandler ()
		{
			if (cb_setBottomMargin_I == null)
				cb_setBottomMargin_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetBottomMargin_I);
			return cb_setBottomMargin_I;
		}

		/// <summary>
		/// Route for Java calls to setBottomMargin; the int is passed unchanged to the managed
		/// SetBottomMargin.
		/// </summary>
		static void n_SetBottomMargin_I (IntPtr jnienv, IntPtr native__this, int bottomMargin)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Recyclerview.Decoration.MarginItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBottomMargin (bottomMargin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.recyclerview.decoration']/class[@name='MarginItemDecoration']/method[@name='setBottomMargin' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBottomMargin", "(I)V", "GetSetBottomMargin_IHandler")]
		public unsafe virtual void SetBottomMargin (int bottomMargin)
		{
			const string __id = "setBottomMargin.(I)V";

			// The one int argument lives on the stack only for this call. No range check is made
			// here, so zero or negative margins reach Java as given.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bottomMargin);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setLeftMargin_I;
#pragma warning disable 0169
		static Delegate GetSetLeftMargin_IHandler ()
		{
			if (cb_setLeftMargin_I == null)
				cb_setLeftMargin_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLeftMargin_I);
			return cb_setLeftMargin_I;
		}

		static void n_SetLeftMargin_I (IntPtr jnienv, IntPtr native__this, int leftMargin)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Recyclerview.Decoration.MarginItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLeftMargin (leftMargin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.recyclerview.decoration']/class[@name='MarginItemDecoration']/method[@name='setLeftMargin' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLeftMargin", "(I)V", "GetSetLeftMargin_IHandler")]
		public unsafe virtual void SetLeftMargin (int leftMargin)
		{
			const string __id = "setLeftMargin.(I)V";

			// Same shape as SetBottomMargin, for the left margin.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (leftMargin);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setRightMargin_I;
#pragma warning disable 0169
		static Delegate GetSetRightMargin_IHandler ()
		{
			if (cb_setRightMargin_I == null)
				cb_setRightMargin_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRightMargin_I);
			return cb_setRightMargin_I;
		}

		static void n_SetRightMargin_I (IntPtr jnienv, IntPtr native__this, int rightMargin)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Recyclerview.Decoration.MarginItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRightMargin (rightMargin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.recyclerview.decoration']/class[@name='MarginItemDecoration']/method[@name='setRightMargin' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRightMargin", "(I)V", "GetSetRightMargin_IHandler")]
		public unsafe virtual void SetRightMargin (int rightMargin)
		{
			const string __id = "setRightMargin.(I)V";

			// Same shape as SetBottomMargin, for the right margin.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rightMargin);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setTopMargin_I;
#pragma warning disable 0169
		static Delegate GetSetTopMargin_IHandler ()
		{
			if (cb_setTopMargin_I == null)
				cb_setTopMargin_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTopMargin_I);
			return cb_setTopMargin_I;
		}

		static void n_SetTopMargin_I (IntPtr jnienv, IntPtr native__this, int topMargin)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Recyclerview.Decoration.MarginItemDecoration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTopMargin (topMargin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.recyclerview.decoration']/class[@name='MarginItemDecoration']/method[@name='setTopMargin' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTopMargin", "(I)V", "GetSetTopMargin_IHandler")]
		public unsafe virtual void SetTopMargin (int topMargin)
		{
			const string __id = "setTopMargin.(I)V";

			// Same shape as SetBottomMargin, for the top margin.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (topMargin);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
