/*
 * Exposes a Java subclass of AndroidX LinearLayoutManager to managed code and bridges its
 * layout-listener callback in both directions. The public constructor creates the Java object
 * through JNI from a context, an orientation, a reverse-layout flag and an optional listener. When
 * Java hands a listener to managed code, IOnLayoutListenerInvoker wraps it and forwards OnLayout
 * back to Java through JNI. When managed code acts as the listener, IOnLayoutListenerImplementor
 * is a Java-visible object whose onLayout raises a managed EventHandler with a LayoutEventArgs.
 * Each type's JNI class and method lookups go through its own static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg
{
	/// <summary>
	/// DoNotGenerateAcw marks that the Java class already exists, so this type only wraps it and
	/// defines no new Java class of its own.
	/// </summary>
	[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelLayoutManager", DoNotGenerateAcw = true)]
	public class ChannelLayoutManager : global::AndroidX.RecyclerView.Widget.LinearLayoutManager {

		/// <summary>
		/// JNI handle of this Java class, held by _members; `new` hides the inherited class_ref so
		/// lookups on this type use the subclass rather than LinearLayoutManager.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell whether an instance is exactly
		/// this type or a managed subclass when it chooses how to dispatch Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the Java instance already exists: wraps the given JNI reference, with transfer
		/// saying whether this object takes ownership of it, and creates no new Java object.
		/// </summary>
		protected ChannelLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.epg']/class[@name='ChannelLayoutManager']/constructor[@name='ChannelLayoutManager' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='mobi.valrora.bellelin.pxtvui.ui.features.epg.ChannelLayoutManager.OnLayoutListener']]"
		[Register (".ctor", "(Landroid/content/Context;IZLmobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelLayoutManager$OnLayoutListener;)V", "")]
		public unsafe ChannelLayoutManager (global::Android.Content.Context context, int orientation, bool reverseLayout, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelLayoutManager.IOnLayoutListener listener)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle zero, so a non-zero Handle here means the runtime is
			// binding this managed object to a Java instance made from the Java side, and a second
			// Java object must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The four slots follow the Java constructor signature (Context, int, boolean,
				// OnLayoutListener); a null context or listener reaches Java as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (orientation);
				__args [2] = new JniArgumentValue (reverseLayout);
				__args [3] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Passing this.GetType() lets a managed subclass get its own Java class
				// instantiated; SetHandle takes over the returned local reference before
				// FinishCreateInstance runs the Java constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;IZLmobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelLayoutManager$OnLayoutListener;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;IZLmobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelLayoutManager$OnLayoutListener;)V", this, __args);
			} finally {
				// Keeps the managed context and listener reachable until the JNI calls have
				// finished, so their Java references are not released while Java still reads them.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Resolves and caches the Java class and its method lookups; class_ref, ThresholdClass,
		/// ThresholdType and the constructor all read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelLayoutManager", typeof (ChannelLayoutManager));

		/// <summary>
		/// Managed view of a Java object that implements OnLayoutListener: Validate rejects handles
		/// of any other type, the constructor keeps a global reference to the object's concrete
		/// class, and OnLayout calls the Java onLayout through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelLayoutManager$OnLayoutListener", DoNotGenerateAcw=true)]
		internal class IOnLayoutListenerInvoker : global::Java.Lang.Object, IOnLayoutListener {
			/// <summary>
			/// Global reference to the wrapped object's own class, created in the constructor and
			/// released in Dispose; onLayout's method ID is looked up on it.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new IOnLayoutListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnLayoutListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Validate runs as the argument to the base constructor, so a handle of the wrong
				// type throws InvalidCastException before this wrapper takes ownership of it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.epg.ChannelLayoutManager.OnLayoutListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing the field after the global reference is deleted makes a second Dispose
				// skip the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnLayoutListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives a local reference that lasts only for the current JNI
				// frame; a global copy is kept and the local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate shared by all invokers, created on first request by the handler method
			/// below.
			/// </summary>
			static Delegate cb_onLayout_Landroidx_recyclerview_widget_RecyclerView_Recycler_Landroidx_recyclerview_widget_RecyclerView_State_;
			IntPtr id_onLayout_Landroidx_recyclerview_widget_RecyclerView_Recycler_Landroidx_recyclerview_widget_RecyclerView_State_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on IOnLayoutListener.OnLayout; the runtime asks it
			/// for the native entry point when Java calls onLayout on a managed implementation.
			/// </summary>
			static Delegate GetOnLayout_Landroidx_recyclerview_widget_RecyclerView_Recycler_Landroidx_recyclerview_widget_RecyclerView_State_Handler ()
			{
				if (cb_onLayout_Landroidx_recyclerview_widget_RecyclerView_Recycler_Landroidx_recyclerview_widget_RecyclerView_State_ == null)
					cb_onLayout_Landroidx_recyclerview_widget_RecyclerView_Recycler_Landroidx_recyclerview_widget_RecyclerView_State_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnLayout_Landroidx_recyclerview_widget_RecyclerView_Recycler_Landroidx_recyclerview_widget_RecyclerView_State_);
				return cb_onLayout_Landroidx_recyclerview_widget_RecyclerView_Recycler_Landroidx_recyclerview_widget_RecyclerView_State_;
			}

			static void n_OnLayout_Landroidx_recyclerview_widget_RecyclerView_Recycler_Landroidx_recyclerview_widget_RecyclerView_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				// All three references belong to the Java caller, hence DoNotTransfer; the managed
				// peers are found and the call goes on to the managed OnLayout.
				var __this = global::Java.Lang.Object.GetObject<IOnLayoutListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.RecyclerView.Widget.RecyclerView.Recycler p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Recycler> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::AndroidX.RecyclerView.Widget.RecyclerView.State p1 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.State> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnLayout (p0, p1);
			}
#pragma warning restore 0169

			public unsafe void OnLayout (global::AndroidX.RecyclerView.Widget.RecyclerView.Recycler p0, global::AndroidX.RecyclerView.Widget.RecyclerView.State p1)
			{
				// The method ID is cached per instance on first call, because class_ref can differ
				// from one wrapped object to another.
				if (id_onLayout_Landroidx_recyclerview_widget_RecyclerView_Recycler_Landroidx_recyclerview_widget_RecyclerView_State_ == IntPtr.Zero)
					id_onLayout_Landroidx_recyclerview_widget_RecyclerView_Recycler_Landroidx_recyclerview_widget_RecyclerView_State_ = JNIEnv.GetMethodID (class_ref, "onLayout", "(Landroidx/recyclerview/widget/RecyclerView$Recycler;Landroidx/recyclerview/widget/RecyclerView$State;)V");
				// Null arguments are sent to Java as null references.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onLayout_Landroidx_recyclerview_widget_RecyclerView_Recycler_Landroidx_recyclerview_widget_RecyclerView_State_, __args);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelLayoutManager$OnLayoutListener", typeof (IOnLayoutListenerInvoker));
		}

		/// <summary>
		/// Event data for one onLayout call, carrying the recycler as P0 and the layout state as P1
		/// exactly as they were received.
		/// </summary>
		public class LayoutEventArgs : global::System.EventArgs {

			global::AndroidX.RecyclerView.Widget.RecyclerView.Recycler p0;
			global::AndroidX.RecyclerView.Widget.RecyclerView.State p1;

			public LayoutEventArgs (global::AndroidX.RecyclerView.Widget.RecyclerView.Recycler p0, global::AndroidX.RecyclerView.Widget.RecyclerView.State p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			
			public global::AndroidX.RecyclerView.Widget.RecyclerView.Recycler P0 {
				get { return p0; }
			}

			public global::AndroidX.RecyclerView.Widget.RecyclerView.State P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Java-visible listener registered under its own JNI class name; each onLayout call from
		/// Java raises Handler with the sender fixed at construction.
		/// </summary>
		[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelLayoutManager_OnLayoutListenerImplementor")]
		internal sealed class IOnLayoutListenerImplementor : global::Java.Lang.Object, IOnLayoutListener {

			object sender;

			public EventHandler<LayoutEventArgs> Handler;

			/// <summary>
			/// Creates the Java counterpart through its no-argument constructor, taking ownership
			/// of the returned local reference, then records the sender handed to every handler.
			/// </summary>
			public IOnLayoutListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelLayoutManager_OnLayoutListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
			
			public void OnLayout (global::AndroidX.RecyclerView.Widget.RecyclerView.Recycler p0, global::AndroidX.RecyclerView.Widget.RecyclerView.State p1)
			{
				// Handler is read once into a local so it cannot turn null between the check and
				// the call; with no handler attached the call does nothing.
				var __h = Handler;
				if (__h != null)
					__h (sender, new LayoutEventArgs (p0, p1));
			}

			/// <summary>
			/// Reports true when no handler is attached.
			/// </summary>
			internal static bool __IsEmpty (IOnLayoutListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Managed form of the Java OnLayoutListener interface; the type's Register attribute names
		/// IOnLayoutListenerInvoker as the wrapper for Java implementations, and the method's
		/// attribute names the handler that routes Java calls to managed ones.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/epg/ChannelLayoutManager$OnLayoutListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelLayoutManager/IOnLayoutListenerInvoker")]
		public interface IOnLayoutListener : IJavaObject, IDisposable, IJavaPeerable {
			[global::Android.Runtime.Register ("onLayout", "(Landroidx/recyclerview/widget/RecyclerView$Recycler;Landroidx/recyclerview/widget/RecyclerView$State;)V", "GetOnLayout_Landroidx_recyclerview_widget_RecyclerView_Recycler_Landroidx_recyclerview_widget_RecyclerView_State_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg.ChannelLayoutManager/IOnLayoutListenerInvoker, DrabeTec.Droid.Bindings")]
			void OnLayout (global::AndroidX.RecyclerView.Widget.RecyclerView.Recycler p0, global::AndroidX.RecyclerView.Widget.RecyclerView.State p1);
		}
	}
}
