/*
 * Wraps a Java object that implements StoredStreamInfoRetriever, so managed code can call
 * fetchListOfSavedStreams on it, and routes Java calls on managed implementations back to C#. The
 * constructor first checks the handle's class, then keeps a global reference to the object's
 * runtime class. That class_ref serves as ThresholdClass and as the target for the method ID
 * lookup, and Dispose releases it. Results cross as java.util.ArrayList and come back as a
 * JavaList of StoredStreamInfo.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Read {
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg.read']/interface[@name='StoredStreamInfoRetriever']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/read/StoredStreamInfoRetriever", DoNotGenerateAcw=true)]
	internal class IStoredStreamInfoRetrieverInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Read.IStoredStreamInfoRetriever {
		/// <summary>
		/// Class of the interface itself, used only by Validate; distinct from the per-instance
		/// class_ref field.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, owned by this
		/// invoker and zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns a wrapper for handle typed as the interface, reusing one already registered for
		/// that object.
		/// </summary>
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Read.IStoredStreamInfoRetriever? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Read.IStoredStreamInfoRetriever> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so an object that does not implement the interface
		/// throws InvalidCastException naming its actual class instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.dtg.read.StoredStreamInfoRetriever"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose skips DeleteGlobalRef.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IStoredStreamInfoRetrieverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference; promoting it to a global one lets it
			// outlive the current JNI frame, and deleting the local frees that slot.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_fetchListOfSavedStreams_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetFetchListOfSavedStreams_Landroid_content_Context_Handler ()
		{
			if (cb_fetchListOfSavedStreams_Landroid_content_Context_ == null)
				cb_fetchListOfSavedStreams_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FetchListOfSavedStreams_Landroid_content_Context_);
			return cb_fetchListOfSavedStreams_Landroid_content_Context_;
		}

		/// <summary>
		/// Runs when Java calls the interface method on a managed implementation; the returned
		/// IList is copied into a Java list and sent back as a local reference.
		/// </summary>
		static IntPtr n_FetchListOfSavedStreams_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Read.IStoredStreamInfoRetriever> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Read.StoredStreamInfo>.ToLocalJniHandle (__this.FetchListOfSavedStreams (context!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, looked up on first call against this object's concrete
		/// class.
		/// </summary>
		IntPtr id_fetchListOfSavedStreams_Landroid_content_Context_;
		public unsafe global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Read.StoredStreamInfo>? FetchListOfSavedStreams (global::Android.Content.Context? context)
		{
			if (id_fetchListOfSavedStreams_Landroid_content_Context_ == IntPtr.Zero)
				id_fetchListOfSavedStreams_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "fetchListOfSavedStreams", "(Landroid/content/Context;)Ljava/util/ArrayList;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The call dispatches on Handle; FromJniHandle takes over the returned local
			// reference.
			return global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Read.StoredStreamInfo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_fetchListOfSavedStreams_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/read/StoredStreamInfoRetriever", typeof (IStoredStreamInfoRetrieverInvoker));
	}
}
