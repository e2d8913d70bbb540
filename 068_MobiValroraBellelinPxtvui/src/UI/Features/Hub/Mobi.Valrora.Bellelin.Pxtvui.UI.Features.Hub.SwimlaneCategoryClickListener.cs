/*
 * Bridges the Java click-listener interface in both directions. The invoker wraps an existing Java
 * object that implements the interface. It checks the object's class on construction, keeps a
 * global reference to that class for method lookup, and frees it on Dispose. The implementor is a
 * Java object created from managed code. Its click callback raises Handler with the stored sender
 * and a SwimlaneCategoryClickEventArgs that carries the clicked filter. Java reaches managed code
 * through the n_ callback, whose delegate is built once and cached.
 */
using System;
using System.Runtime.CompilerServices;
using Android;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub {
	// ISwimlaneCategoryClickListener: the 148 copy (148 UI/Features/Hub/SwimlaneCategoryClickListener.cs, same member) is built.

	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/hub/SwimlaneCategoryClickListener", DoNotGenerateAcw=true)]
	internal class ISwimlaneCategoryClickListenerInvoker : global::Java.Lang.Object, ISwimlaneCategoryClickListener {
		/// <summary>
		/// The table is keyed by the interface's Java name. java_class_ref reads it, so Validate
		/// checks against the interface itself.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/hub/SwimlaneCategoryClickListener", typeof (ISwimlaneCategoryClickListenerInvoker));

		/// <summary>
		/// This is a per-instance global reference to the wrapped object's own runtime class, not
		/// to the interface. Method IDs are resolved against it. It is set in the constructor and
		/// cleared in Dispose.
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

		public static ISwimlaneCategoryClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.ISwimlaneCategoryClickListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose Java object does not implement the interface. The exception
			// names both the actual class and the interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.hub.SwimlaneCategoryClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and then zeroes the field, so a second Dispose
			// does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a mismatched handle throws before
		/// any wrapper state is set up.
		/// </summary>
		public ISwimlaneCategoryClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global reference that
			// outlives this call, and the local one is released at once.
			IntPtr jclass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jclass);
			JNIEnv.DeleteLocalRef (jclass);
		}

		static Delegate cb_onSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_;
#pragma warning disable 0169
		static Delegate GetOnSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_Handler ()
		{
			// Created on first use and reused afterwards. A single delegate serves every listener
			// instance.
			if (cb_onSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ == null)
				cb_onSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_);
			return cb_onSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_;
		}

		static void n_OnSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java calls in with references it still owns, so both the listener and the filter are
			// wrapped with DoNotTransfer.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.ISwimlaneCategoryClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.ISwimlaneCategoryClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter? p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSwimlaneCategoryClick (p0!);
		}
#pragma warning restore 0169

		IntPtr id_onSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_;
		public unsafe void OnSwimlaneCategoryClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter p0)
		{
			// The method ID is looked up on first use and cached per instance, because it depends
			// on class_ref, which is also per instance.
			if (id_onSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ == IntPtr.Zero)
				id_onSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ = JNIEnv.GetMethodID (class_ref, "onSwimlaneCategoryClick", "(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the filter's Java handle, so no extra reference is created for
			// the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_, __args);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/interface[@name='SwimlaneCategoryClickListener']"
	[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/hub/SwimlaneCategoryClickListenerImplementor")]
	internal sealed class ISwimlaneCategoryClickListenerImplementor : global::Java.Lang.Object, ISwimlaneCategoryClickListener {

		/// <summary>
		/// The object given at construction. It becomes the first argument of every Handler
		/// invocation, so subscribers see where the click came from.
		/// </summary>
		object sender;

		public ISwimlaneCategoryClickListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/features/hub/SwimlaneCategoryClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes the two-step Java construction started in the base-constructor argument,
			// whose local reference the wrapper took over through TransferLocalRef.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0169
		public EventHandler<SwimlaneCategoryClickEventArgs> Handler;
		public void OnSwimlaneCategoryClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter p0)
		{
			// Copying Handler to a local first means a handler cleared by another thread between
			// the check and the call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new SwimlaneCategoryClickEventArgs (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns true when no handler is attached to the implementor.
		/// </summary>
		internal static bool __IsEmpty (ISwimlaneCategoryClickListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	/// <summary>
	/// Carries the clicked CategoryFilter to Handler subscribers and exposes it read-only as P0.
	/// </summary>
	public class SwimlaneCategoryClickEventArgs : global::System.EventArgs {

		global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter p0;

		public SwimlaneCategoryClickEventArgs (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter p0)
		{
			this.p0 = p0;
		}

		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter P0 {
			get { return p0; }
		}
	}
}
